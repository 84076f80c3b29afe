/*
 * Extends ContagemModel with a status Color and a ContagemEnabled flag whose backing field starts
 * true, so new instances are enabled.
 */
using OBTETIX.SharedModel.Contagem.Enum;
using System.Drawing;

namespace OBTETIX.SharedModel.Contagem.ViewModels
{
    public class ContagemViewModel : Model.ContagemModel
    {
        public Color CorStatus { get; set; }

        private bool _contagemEnabled = true;
        public bool ContagemEnabled
        {
            get { return _contagemEnabled; }
            set { _contagemEnabled = value; }
        }
    }
}
