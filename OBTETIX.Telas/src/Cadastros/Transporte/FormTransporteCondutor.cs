using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.TransportadoraModel;
using System;
using System.Collections.Generic;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    /// <summary>
    /// The driver form of the MDFe/CTe driver list: the same checks as FormCondutores, but the
    /// driver is saved as soon as it is confirmed.
    /// </summary>
    public class FormTransporteCondutor : FormCondutores
    {
        public FormTransporteCondutor(List<TransportadoraCondutor> condutores, TransportadoraCondutor condutor)
            : base(condutores, condutor)
        {
        }

        protected override bool Confirmado(TransportadoraCondutor condutor)
        {
            try
            {
                condutor.Salvar();
                MessageBoxPDV.Sucesso("Salvo com sucesso!");
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar o condutor!");
                return false;
            }
        }
    }
}
