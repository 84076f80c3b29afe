using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseProdutoLayout : Form
    {
    }
}
