/*
 * CRM is 0 and CRO is 1, with display text in Description.
 */
using System.ComponentModel;

namespace OBTETIX.Model.ModelMedico.EnumMedico
{
    public enum TipoCRMedico
    {
        [Description("Médico")]
        CRM,
        [Description("Dentista")]
        CRO
    }
}
