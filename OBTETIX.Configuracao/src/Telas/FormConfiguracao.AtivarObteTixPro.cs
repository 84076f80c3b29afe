/*
 * Activates the PRO license from the settings screen when the typed token matches one derived from
 * this computer's identity. A match fills the shared ConfiguracaoSistema.ObjetoPeltaLin with the
 * PRO product entry, the selected company's document and a refresh date, then passes it through
 * RegistroApirca.Set and ValidarAplicarLicenca. A separate click handler opens the PRO page.
 */
using DevExpress.XtraTab;
using OBTETIX.Backup;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Estaticos;
using OBTETIX.Estilo;
using OBTETIX.Identifica;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.PeltaLin;
using OBTETIX.Util;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        private void AtivarObteTixPro(object sender, EventArgs e)
        {
            try
            {
                string senhaDigitada = MessageBoxPDV.Input("IXBETIA PDV - Adm", "Informe o token de ativação");

                // The expected token is computed from IdentidadeComputador.IdentificarComputador,
                // so a token works only on the machine it was generated for.
                if (senhaDigitada == OBTETIX.Valida.Senhas.AtivarProdutoPro(IdentidadeComputador.IdentificarComputador))
                {
                    // Creates the license object and product list only when missing, so existing
                    // entries stay in place and the PRO entry is appended.
                    if (ConfiguracaoSistema.ObjetoPeltaLin == null)
                    {
                        ConfiguracaoSistema.ObjetoPeltaLin = new LicencaPessoa();
                    }

                    if (ConfiguracaoSistema.ObjetoPeltaLin.listaContatoProduto == null)
                    {
                        ConfiguracaoSistema.ObjetoPeltaLin.listaContatoProduto = new List<ContatoProduto>();
                    }

                    ConfiguracaoSistema.ObjetoPeltaLin.listaContatoProduto.Add(new ContatoProduto()
                    {
                        IdProduto = ValidaProduto.LicencaAtivacao.IdProdutoPro
                    });

                    ConfiguracaoSistema.ObjetoPeltaLin.pessoa = new PessoaLicensa()
                    {
                        CdCPF_CGC = ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF
                    };

                    ConfiguracaoSistema.ObjetoPeltaLin.DataAtualizacaoAPI = DateTime.Now.AddDays(30);

                    // Unlike the product list, the characteristics list is replaced, so only the
                    // PRO entry is kept.
                    ConfiguracaoSistema.ObjetoPeltaLin.Caracteristica = new List<Caracteristica>();

                    ConfiguracaoSistema.ObjetoPeltaLin.Caracteristica.Add(new Caracteristica()
                    {
                        idProduto = ValidaProduto.LicencaAtivacao.IdProdutoPro,
                        DtCaracteristica = "Ativado PRO Senha",
                        nmProduto = "IXBETIA PDV PRO"
                    });

                    ValidaProduto.RegistroApirca registro = new ValidaProduto.RegistroApirca(ConfiguracaoSistema.Programa);

                    registro.objetoApiIxbetia = ConfiguracaoSistema.ObjetoPeltaLin;

                    if (registro.objetoApiIxbetia != null)
                    {
                        // The running version is set before Set so the registered object carries
                        // it.
                        registro.objetoApiIxbetia.VersionAtual = Version.Parse(Application.ProductVersion);
                    }

                    // Set's return value replaces the shared object, and only then is the license
                    // applied.
                    ConfiguracaoSistema.ObjetoPeltaLin = registro.Set();

                    ValidarAplicarLicenca();
                }
                else
                {
                    MessageBoxPDV.Erro("Senha incorreta!");
                }

            }
            catch (Exception ex)
            {
                // Failures such as a bad version string or a failed Set are only logged, with no
                // message to the user.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void LabelVersaoPlusClick(object sender, EventArgs e)
        {
            Process.Start(Divulgacao.UrlPRO);
        }
    }
}
