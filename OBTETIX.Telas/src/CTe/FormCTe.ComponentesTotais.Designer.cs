using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.CTe
{
    partial class FormCTe
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBTETIX.Telas.CTe.FormCTe));
            this.buttonCancelar.Size = new System.Drawing.Size(153, 55);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click_1);
            // 
            // buttonEnviar
            // 
            this.buttonEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEnviar.FlatAppearance.BorderSize = 0;
            this.buttonEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEnviar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonEnviar.ForeColor = System.Drawing.Color.White;
            this.buttonEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.buttonEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEnviar.Location = new System.Drawing.Point(1149, 757);
            this.buttonEnviar.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.buttonEnviar.Name = "buttonEnviar";
            this.buttonEnviar.Padding = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this.buttonEnviar.Size = new System.Drawing.Size(153, 74);
            this.buttonEnviar.TabIndex = 0;
            this.buttonEnviar.Text = "[F5]\r\nEnviar";
            this.buttonEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEnviar.UseVisualStyleBackColor = false;
            this.buttonEnviar.Click += new System.EventHandler(this.buttonEnviar_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(988, 757);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this.buttonSalvar.Size = new System.Drawing.Size(153, 74);
            this.buttonSalvar.TabIndex = 1;
            this.buttonSalvar.Text = "[F3]\r\nSalvar";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 10;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 10;
            this.toolTip1.ReshowDelay = 2;
            // 
            // buttonPreDacte
            // 
            this.buttonPreDacte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPreDacte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPreDacte.FlatAppearance.BorderSize = 0;
            this.buttonPreDacte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreDacte.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonPreDacte.ForeColor = System.Drawing.Color.White;
            this.buttonPreDacte.Image = global::OBTETIX.Telas.Properties.Resources.IconPreDanfe;
            this.buttonPreDacte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPreDacte.Location = new System.Drawing.Point(827, 757);
            this.buttonPreDacte.Margin = new System.Windows.Forms.Padding(4, 9, 4, 6);
            this.buttonPreDacte.Name = "buttonPreDacte";
            this.buttonPreDacte.Size = new System.Drawing.Size(153, 74);
            this.buttonPreDacte.TabIndex = 90;
            this.buttonPreDacte.Text = "Pré-DACTE";
            this.buttonPreDacte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonPreDacte, "Confirmar alteraçãoes e gerar pré visualização da NF-e");
            this.buttonPreDacte.UseVisualStyleBackColor = false;
            this.buttonPreDacte.Click += new System.EventHandler(this.buttonPreDacte_Click);
            // 
            // panelTotais
            // 
            this.panelTotais.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTotais.Controls.Add(this.numericUpDownTotBcIcms);
            this.panelTotais.Controls.Add(this.numericUpDownTotValorIcms);
            this.panelTotais.Controls.Add(this.numericUpDownVPrestTotal);
            this.panelTotais.Controls.Add(this.label3);
            this.panelTotais.Controls.Add(this.numericUpDownVPrestRec);
            this.panelTotais.Controls.Add(this.label2);
            this.panelTotais.Controls.Add(this.label81);
            this.panelTotais.Controls.Add(this.label100);
            this.panelTotais.Controls.Add(this.panelTextTotais);
            this.panelTotais.Location = new System.Drawing.Point(11, 620);
            this.panelTotais.Margin = new System.Windows.Forms.Padding(4);
            this.panelTotais.Name = "panelTotais";
            this.panelTotais.Size = new System.Drawing.Size(1291, 124);
            this.panelTotais.TabIndex = 89;
            // 
            // numericUpDownTotBcIcms
            // 
            this.numericUpDownTotBcIcms.DecimalPlaces = 2;
            this.numericUpDownTotBcIcms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownTotBcIcms.Location = new System.Drawing.Point(31, 65);
            this.numericUpDownTotBcIcms.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownTotBcIcms.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numericUpDownTotBcIcms.Name = "numericUpDownTotBcIcms";
            this.numericUpDownTotBcIcms.Size = new System.Drawing.Size(175, 30);
            this.numericUpDownTotBcIcms.TabIndex = 1;
            this.numericUpDownTotBcIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownTotValorIcms
            // 
            this.numericUpDownTotValorIcms.DecimalPlaces = 2;
            this.numericUpDownTotValorIcms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownTotValorIcms.Location = new System.Drawing.Point(213, 65);
            this.numericUpDownTotValorIcms.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownTotValorIcms.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numericUpDownTotValorIcms.Name = "numericUpDownTotValorIcms";
            this.numericUpDownTotValorIcms.Size = new System.Drawing.Size(175, 30);
            this.numericUpDownTotValorIcms.TabIndex = 3;
            this.numericUpDownTotValorIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownVPrestTotal
            // 
            this.numericUpDownVPrestTotal.DecimalPlaces = 2;
            this.numericUpDownVPrestTotal.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownVPrestTotal.Location = new System.Drawing.Point(788, 65);
            this.numericUpDownVPrestTotal.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownVPrestTotal.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numericUpDownVPrestTotal.Name = "numericUpDownVPrestTotal";
            this.numericUpDownVPrestTotal.Size = new System.Drawing.Size(285, 30);
            this.numericUpDownVPrestTotal.TabIndex = 1;
            this.numericUpDownVPrestTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(27, 41);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Base de Cálculo ICMS";
            // 
            // numericUpDownVPrestRec
            // 
            this.numericUpDownVPrestRec.DecimalPlaces = 2;
            this.numericUpDownVPrestRec.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownVPrestRec.Location = new System.Drawing.Point(1081, 65);
            this.numericUpDownVPrestRec.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDownVPrestRec.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.numericUpDownVPrestRec.Name = "numericUpDownVPrestRec";
            this.numericUpDownVPrestRec.Size = new System.Drawing.Size(184, 30);
            this.numericUpDownVPrestRec.TabIndex = 3;
            this.numericUpDownVPrestRec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(209, 41);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "Valor do ICMS";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point(784, 41);
            this.label81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(253, 21);
            this.label81.TabIndex = 0;
            this.label81.Text = "Valor Total da Prestação de Serviço";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label100.ForeColor = System.Drawing.Color.Black;
            this.label100.Location = new System.Drawing.Point(1077, 41);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(157, 21);
            this.label100.TabIndex = 2;
            this.label100.Text = "Valor Total a Receber";
            // 
            // panelTextTotais
            // 
            this.panelTextTotais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelTextTotais.Controls.Add(this.labelTotais);
            this.panelTextTotais.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTextTotais.Location = new System.Drawing.Point(0, 0);
            this.panelTextTotais.Margin = new System.Windows.Forms.Padding(0);
            this.panelTextTotais.Name = "panelTextTotais";
            this.panelTextTotais.Padding = new System.Windows.Forms.Padding(4);
            this.panelTextTotais.Size = new System.Drawing.Size(1289, 31);
            this.panelTextTotais.TabIndex = 85;
            // 
            // labelTotais
            // 
            this.labelTotais.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTotais.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelTotais.ForeColor = System.Drawing.Color.White;
            this.labelTotais.Location = new System.Drawing.Point(4, 4);
            this.labelTotais.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTotais.Name = "labelTotais";
            this.labelTotais.Size = new System.Drawing.Size(259, 23);
            this.labelTotais.TabIndex = 0;
            this.labelTotais.Text = "Totais";
            this.labelTotais.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormCTe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1312, 848);
            this.Controls.Add(this.buttonPreDacte);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.panelTotais);
            this.Controls.Add(this.buttonEnviar);
            this.Controls.Add(this.tabControlGeral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormCTe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CT-e";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCTe_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCTe_KeyDown);
            this.tabControlGeral.ResumeLayout(false);
            this.tabPageDados.ResumeLayout(false);
            this.tabControlDados.ResumeLayout(false);
            this.tabPageDadosCTe.ResumeLayout(false);
            this.panelDadosCTe.ResumeLayout(false);
            this.panelDadosCTe.PerformLayout();
            this.panelTextDadosCTe.ResumeLayout(false);
            this.groupBoxTerminoPrestacao.ResumeLayout(false);
            this.groupBoxTerminoPrestacao.PerformLayout();
            this.groupBoxInicioPrestacao.ResumeLayout(false);
            this.groupBoxInicioPrestacao.PerformLayout();
            this.groupBoxLocal.ResumeLayout(false);
            this.groupBoxLocal.PerformLayout();
            this.tabPageCTeNormal.ResumeLayout(false);
            this.tabControlCTe.ResumeLayout(false);
            this.tabPageInfDocs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.panelCabGridProdutos.ResumeLayout(false);
            this.panelCabGridProdutos.PerformLayout();
            this.tabPageInfCarga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQtdCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQtdCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelQtdCarga.ResumeLayout(false);
            this.panelProdPred.ResumeLayout(false);
            this.panelProdPred.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCargaValor)).EndInit();
            this.panelDadosCarga.ResumeLayout(false);
            this.panelRodoRNTRC.ResumeLayout(false);
            this.panelRodoRNTRC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRNTRC.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tabPageEmitente.ResumeLayout(false);
            this.groupBoxEmitEnd.ResumeLayout(false);
            this.groupBoxEmitEnd.PerformLayout();
            this.groupBoxEmitIdent.ResumeLayout(false);
            this.groupBoxEmitIdent.PerformLayout();
            this.panelEmit.ResumeLayout(false);
            this.tabPageTomador.ResumeLayout(false);
            this.tabPageTomador.PerformLayout();
            this.panelTomador.ResumeLayout(false);
            this.groupBoxTomadorEndereco.ResumeLayout(false);
            this.groupBoxTomadorEndereco.PerformLayout();
            this.groupBoxTomadorIdentificacao.ResumeLayout(false);
            this.groupBoxTomadorIdentificacao.PerformLayout();
            this.tabPageRemetente.ResumeLayout(false);
            this.tabPageRemetente.PerformLayout();
            this.panelRemete.ResumeLayout(false);
            this.groupBoxRemeEnd.ResumeLayout(false);
            this.groupBoxRemeEnd.PerformLayout();
            this.groupBoxRemeIdentificacao.ResumeLayout(false);
            this.groupBoxRemeIdentificacao.PerformLayout();
            this.tabPageExpedidor.ResumeLayout(false);
            this.tabPageExpedidor.PerformLayout();
            this.panelExpe.ResumeLayout(false);
            this.groupBoxExpeEnd.ResumeLayout(false);
            this.groupBoxExpeEnd.PerformLayout();
            this.groupBoxExpeIdentificao.ResumeLayout(false);
            this.groupBoxExpeIdentificao.PerformLayout();
            this.tabPageRecebedor.ResumeLayout(false);
            this.tabPageRecebedor.PerformLayout();
            this.panelRece.ResumeLayout(false);
            this.groupBoxReceEnd.ResumeLayout(false);
            this.groupBoxReceEnd.PerformLayout();
            this.groupBoxRecebIdentificacao.ResumeLayout(false);
            this.groupBoxRecebIdentificacao.PerformLayout();
            this.tabPageDestinatario.ResumeLayout(false);
            this.tabPageDestinatario.PerformLayout();
            this.panelDest.ResumeLayout(false);
            this.groupBoxDestEnd.ResumeLayout(false);
            this.groupBoxDestEnd.PerformLayout();
            this.groupBoxDestidentificacao.ResumeLayout(false);
            this.groupBoxDestidentificacao.PerformLayout();
            this.tabPageServicosImpostos.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompValorPrestServ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompValorPrestServ)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCompValor)).EndInit();
            this.panelTexServicos.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpValorIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpReducaoBaseCalculoIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpAliqIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpBaseCalculoIcms)).EndInit();
            this.panelImpostos.ResumeLayout(false);
            this.tabPageObs.ResumeLayout(false);
            this.panelObs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelTotais.ResumeLayout(false);
            this.panelTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotBcIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotValorIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVPrestTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVPrestRec)).EndInit();
            this.panelTextTotais.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
