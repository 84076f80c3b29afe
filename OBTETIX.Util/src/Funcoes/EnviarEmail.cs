using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Util.Email;

namespace OBTETIX.Util.Funcoes
{
    /// <summary>
    /// The e-mails the system sends by itself: a document to a customer or to the configured
    /// addresses, and once a month the invoices of the month before to the accountant
    /// (ConfigEmail_EmailEnvioLote). Subject and text come from the e-mail settings.
    /// </summary>
    public class EnviarEmail
    {
        private readonly bool _teste;

        /// <summary>
        /// teste marks a message that only checks the settings; it is sent and waited for.
        /// </summary>
        public EnviarEmail(bool teste = false)
        {
            _teste = teste;
        }

        public StatusEmail EnviarEmailParaDestinatario(List<string> destinatarios, List<string> anexos = null)
        {
            try
            {
                // Subject, text and sending mode as loaded (and maybe changed by the screen) in
                // ConfiguracaoEmail.
                var config = ConfiguracaoSistema._configuracoes?.ConfiguracaoEmail;
                new EmailPDV
                {
                    EmailDestino = destinatarios?.ToArray(),
                    Titulo = config?.Assunto,
                    Mensagem = config?.Mensagem,
                    MensagemHtml = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ConfigEmail_mensagemHtml ?? false,
                    AnexosPath = anexos?.ToArray(),
                    Assincrono = !_teste && (config?.Assincrono ?? false),
                }.Enviar();
                return new StatusEmail { Enviado = true };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return new StatusEmail { Enviado = false, Msg = ex.Message };
            }
        }

        /// <summary>
        /// Sends the invoices of last month, zipped, to the accountant, unless they were already
        /// sent for that month; every sending is recorded in EmailEnviadosContabilidade.
        /// </summary>
        public StatusEmail EnviarEmailMensalContabilidade()
        {
            try
            {
                var config = ConfiguracaoSistema.ConfiguracaoGeralSistema;
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa;
                var destinos = config?.ConfigEmail_EmailEnvioLote?.Split(',').Where(d => !string.IsNullOrWhiteSpace(d)).ToList();
                if (idEmpresa == null || destinos == null || destinos.Count == 0)
                    return new StatusEmail { Enviado = false, Msg = "Nenhum email de contabilidade configurado" };

                var inicio = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
                var fim = inicio.AddMonths(1).AddTicks(-1);
                if (new EmailEnviadosContabilidade().GetMes(idEmpresa, inicio.Month)?.Any(e => e.DataInicioConsulta.Year == inicio.Year) == true)
                    return new StatusEmail { Enviado = false, Msg = "XMLs do mês já enviados" };

                var xmls = new XmlContador().Get(inicio, fim, true, true);
                if (!(xmls?.Count > 0))
                    return new StatusEmail { Enviado = false, Msg = "Nenhum XML no período" };

                var pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), $"XMLContador_{inicio:MMyyyy}_{Guid.NewGuid():N}"));
                var arquivos = new List<string>();
                foreach (var xml in xmls.Where(x => !string.IsNullOrEmpty(x.Xml)))
                {
                    var nome = Path.Combine(pasta.FullName, xml.Chave + (xml.Tipo == "Vendas Canceladas" ? "_Cancelamento" : string.Empty) + (arquivos.Count(a => a.Contains(xml.Chave)) > 0 ? "-" + arquivos.Count : string.Empty) + ".XML");
                    File.WriteAllText(nome, xml.Xml);
                    arquivos.Add(nome);
                }
                var zip = Path.Combine(pasta.FullName, $"XML_{inicio:MMyyyy}.zip");
                using (var pacote = new Ionic.Zip.ZipFile(zip))
                {
                    pacote.AddFiles(arquivos, string.Empty);
                    pacote.Save();
                }

                var resultado = EnviarEmailParaDestinatario(destinos, new List<string> { zip });
                if (resultado.Enviado)
                    new EmailEnviadosContabilidade
                    {
                        idEmpresa = idEmpresa,
                        Destinos = string.Join(",", destinos),
                        anexos = Path.GetFileName(zip),
                        DataEnvio = DateTime.Now,
                        DataInicioConsulta = inicio,
                        DataFimConsulta = fim,
                        Mes = inicio.Month,
                    }.Post();
                return resultado;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return new StatusEmail { Enviado = false, Msg = ex.Message };
            }
        }
    }
}
