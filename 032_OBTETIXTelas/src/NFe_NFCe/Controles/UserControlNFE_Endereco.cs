using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.Model.Cliente;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Imendes;
using OBTETIX.Model.Imendes.Enum;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.IBGE;
using OBTETIX.Util;
using System.Windows.Forms;
using Newtonsoft.Json;
using OBTETIX.eCommerce.Plugzapi.Classes.Request;
using OBTETIX.Tef;
using OBTETIX.Util.Enumerado;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Telas.NFe_NFCe.Cobranca;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Manager.Manager.BO;
using OBTETIX.Model.Rg;
using OBTETIX.ModelDBLocalV2.ModelBlocos.Venda;
using OBTETIX.ModelDBLocalV2.ModelWebservice;

namespace OBTETIX.Telas.NFe_NFCe.Controles
{
    public partial class UserControlNFE_Endereco : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the recipient panel; several of its fields are created
        /// disabled, so the user cannot type into them directly.
        /// </summary>
        public UserControlNFE_Endereco()
        {
            InitializeComponent();
        }
    }
}
