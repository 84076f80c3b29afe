// LibBase's base form, written from its callers in RalsaVik (the agent's screens): messages,
// questions and the controls' remembered values.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LibBase.Controles
{
    public class FormPadrao : Form
    {
        public void ExibirMensagem(string mensagem)
        {
            MessageBox.Show(mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void Aviso(string mensagem)
        {
            MessageBox.Show(mensagem, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public DialogResult ExibirPergunta(string mensagem)
        {
            return MessageBox.Show(mensagem, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public void ExibirExcecao(Exception ex)
        {
            ExibirExcecao(ex.Message, ex);
        }

        public void ExibirExcecao(string mensagem, Exception ex)
        {
            string texto = mensagem == ex.Message ? mensagem : mensagem + Environment.NewLine + ex.Message;
            MessageBox.Show(texto, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Grava o texto dos controles marcados com RecuperaInformacoes (senhas não) para que
        /// voltem preenchidos na próxima abertura da tela.
        /// </summary>
        public void GravarDadosTratado()
        {
            try
            {
                var xml = new XElement("dados", ControlesRecuperaveis(this)
                    .Select(c => new XElement("campo", new XAttribute("nome", c.Name), c.Text)));
                xml.Save(ArquivoDados());
            }
            catch (Exception ex)
            {
                ExibirExcecao("Erro ao gravar os dados da tela.", ex);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var arquivo = ArquivoDados();
            if (!File.Exists(arquivo))
                return;
            var campos = XElement.Load(arquivo).Elements("campo").ToDictionary(x => (string)x.Attribute("nome"), x => x.Value);
            foreach (var c in ControlesRecuperaveis(this))
                if (string.IsNullOrEmpty(c.Text) && campos.TryGetValue(c.Name, out var valor))
                    c.Text = valor;
        }

        string ArquivoDados()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Name + ".dados.xml");
        }

        static System.Collections.Generic.IEnumerable<Control> ControlesRecuperaveis(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                if ((c is TextBoxPadrao t && t.RecuperaInformacoes && t.PasswordChar == '\0')
                    || (c is CmbPadrao cmb && cmb.RecuperaInformacoes))
                    yield return c;
                foreach (var filho in ControlesRecuperaveis(c))
                    yield return filho;
            }
        }
    }
}
