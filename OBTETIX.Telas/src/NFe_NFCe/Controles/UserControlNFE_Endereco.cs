/*
 * Shows a recipient identity and address panel; the constructor only builds its controls,
 * attaching no handlers here.
 */
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util;
using System.Windows.Forms;
using Newtonsoft.Json;
using OBTETIX.Tef;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;

namespace OBTETIX.Telas.NFe_NFCe.Controles
{
    public partial class UserControlNFE_Endereco : UserControl
    {
        public UserControlNFE_Endereco()
        {
            // Builds the panel; several fields start disabled.
            InitializeComponent();
        }
    }
}
