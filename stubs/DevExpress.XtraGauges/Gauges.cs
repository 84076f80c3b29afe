// Stands in for DevExpress.XtraGauges: a circular gauge's range bar holds the settings the designer gives it;
// the forms put it on no gauge, so nothing draws it.
using System.ComponentModel;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleRangeBarComponent : ISupportInitialize
    {
        public string Name { get; set; }
        public bool RoundedCaps { get; set; }
        public bool ShowBackground { get; set; }
        public float StartOffset { get; set; }
        public int ZOrder { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

// Declares the gauge namespaces that the parts name in using lines but take no type from.
namespace DevExpress.XtraGauges.Core.Model { internal static class Namespace { } }
namespace DevExpress.XtraGauges.Core.Primitive { internal static class Namespace { } }
