using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.PessoaEmpresa
{
    /// <summary>
    /// Lists every company with its API integration token (the same token the company screen
    /// shows); choosing one copies its token. Without an API host configured there is no token.
    /// </summary>
    public class FormSelecionarEmpresaTokenAPI : FormPesquisaLista<EmpresaSelecionada>
    {
        public FormSelecionarEmpresaTokenAPI()
            : base("Token de integração por empresa")
        {
        }

        private static string Token(EmpresaSelecionada empresa)
        {
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            if (string.IsNullOrEmpty(geral?.HostAPI))
                return "Não trabalha com API";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes($"http://{geral.HostAPI}:{geral.PortaServico};{empresa.IdEmpresa};EMPRESA"));
        }

        protected override IEnumerable<EmpresaSelecionada> Carregar()
        {
            return new EmpresaSelecionada().GetListaEmpresa()?.OrderBy(n => n.Filial);
        }

        protected override object Linha(EmpresaSelecionada item)
        {
            return new { item.Filial, Razao = item.pessoa?.RazaoSocial, Token = Token(item) };
        }

        protected override void Selecionou()
        {
            Clipboard.SetDataObject(Token(Selecionado));
            MessageBoxPDV.Info($"Token da filial {Selecionado.Filial} copiado.", Text);
        }
    }
}
