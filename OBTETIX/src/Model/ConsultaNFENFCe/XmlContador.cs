using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ConsultaNFENFCe
{
    /// <summary>
    /// One XML of the period handed to the accountant: the access key, the kind of document and
    /// the XML text (decompressed when stored compressed).
    /// </summary>
    public class XmlContador
    {
        public string Chave { get; set; }
        public string Tipo { get; set; }
        public string Xml { get; set; }

        /// <summary>
        /// Sales invoices ("Vendas", only authorised ones when autorizadas), their cancellation
        /// events ("Vendas Canceladas") and, when nfeEntrada, the incoming invoices ("Entradas") of
        /// the selected company between the two dates.
        /// </summary>
        public List<XmlContador> Get(DateTime dataInicio, DateTime dataFim, bool nfeEntrada, bool autorizadas)
        {
            try
            {
                var sql = @"SELECT ChaveNFe as Chave, 'Vendas' as Tipo, XML_NFeProc as Xml FROM VendasNFeProc
 WHERE idEmpresa = @idEmpresa AND DataGerado >= @dataInicio AND DataGerado < DATEADD(day, 1, @dataFim) AND XML_NFeProc is not null";
                if (autorizadas)
                    sql += " AND ProtocoloNFe is not null";
                sql += @"
 UNION ALL
 SELECT ChNFe as Chave, 'Vendas Canceladas' as Tipo, XML_Evento as Xml FROM VendasCanceladas
 WHERE IdEmpresa = @idEmpresa AND DataCancelamento >= @dataInicio AND DataCancelamento < DATEADD(day, 1, @dataFim) AND XML_Evento is not null";
                if (nfeEntrada)
                    sql += @"
 UNION ALL
 SELECT id as Chave, 'Entradas' as Tipo, XMLNFeProc as Xml FROM EntradaNF
 WHERE idEmpresa = @idEmpresa AND DataHoraEntrada >= @dataInicio AND DataHoraEntrada < DATEADD(day, 1, @dataFim) AND XMLNFeProc is not null";

                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa;
                var lista = Conexao.Conexao.Query<XmlContador>(sql, new { idEmpresa, dataInicio = dataInicio.Date, dataFim = dataFim.Date });
                foreach (var item in lista.Where(n => !n.Xml.TrimStart().StartsWith("<")))
                    item.Xml = StringToBase64PDV.DecompressText(item.Xml);
                return lista;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
