/*
 * WPF window whose constructor only loads its XAML-defined content; it adds no behavior of its
 * own.
 */
using System.Windows;

using System.Windows.Forms;

using System.Data.SqlClient;
using System.ServiceProcess;

using LibBase.Log;
using LibBase;
using LibBase.Crypt;

using RalsaVik.Domain;

using ZenveRa.Domain;

namespace RalsaVik.UI
{    
    public partial class WindowPrincipal : Window
    {
        public WindowPrincipal()
        {
            InitializeComponent();
        }
    }
}
