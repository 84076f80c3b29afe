using OBTETIX.Model.Pessoa.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    /// <summary>
    /// Turns on or off each kind of characteristic the service order screen offers. The choice
    /// is written into the dictionary given, and only when confirmed.
    /// </summary>
    public partial class FormConfigurarCaracteristicas : Form
    {
        private readonly Dictionary<TipoCaracteristica, bool> _caracteristicas;

        public FormConfigurarCaracteristicas(Dictionary<TipoCaracteristica, bool> caracteristicas)
        {
            InitializeComponent();
            _caracteristicas = caracteristicas;
            foreach (var caracteristica in caracteristicas)
            {
                flowLayoutPanelCaracteristicas.Controls.Add(new CheckBox
                {
                    Text = caracteristica.Key.ToString(),
                    Tag = caracteristica.Key,
                    Checked = caracteristica.Value,
                    AutoSize = true,
                    Font = new Font("Segoe WP", 11F)
                });
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            foreach (CheckBox checkBox in flowLayoutPanelCaracteristicas.Controls)
                _caracteristicas[(TipoCaracteristica)checkBox.Tag] = checkBox.Checked;
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
