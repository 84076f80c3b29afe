namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMDFe));
            labelTipoCarga.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            labelTipoCarga.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            labelTipoCarga.Location = new System.Drawing.Point(4, 39);
            labelTipoCarga.Name = "labelTipoCarga";
            labelTipoCarga.Size = new System.Drawing.Size(90, 17);
            labelTipoCarga.TabIndex = 13;
            labelTipoCarga.Text = "Tipo de carga";
            // 
            // labelEanProd
            // 
            this.labelEanProd.AutoSize = true;
            this.labelEanProd.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEanProd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelEanProd.Location = new System.Drawing.Point(181, 39);
            this.labelEanProd.Name = "labelEanProd";
            this.labelEanProd.Size = new System.Drawing.Size(33, 17);
            this.labelEanProd.TabIndex = 15;
            this.labelEanProd.Text = "EAN";
            // 
            // textBoxEAN
            // 
            this.textBoxEAN.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxEAN.Location = new System.Drawing.Point(183, 59);
            this.textBoxEAN.MaxLength = 20;
            this.textBoxEAN.Name = "textBoxEAN";
            this.textBoxEAN.Size = new System.Drawing.Size(159, 24);
            this.textBoxEAN.TabIndex = 16;
            // 
            // labelNCM
            // 
            this.labelNCM.AutoSize = true;
            this.labelNCM.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNCM.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNCM.Location = new System.Drawing.Point(346, 39);
            this.labelNCM.Name = "labelNCM";
            this.labelNCM.Size = new System.Drawing.Size(38, 17);
            this.labelNCM.TabIndex = 17;
            this.labelNCM.Text = "NCM";
            // 
            // textBoxNCM
            // 
            this.textBoxNCM.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxNCM.Location = new System.Drawing.Point(348, 59);
            this.textBoxNCM.MaxLength = 10;
            this.textBoxNCM.Name = "textBoxNCM";
            this.textBoxNCM.Size = new System.Drawing.Size(159, 24);
            this.textBoxNCM.TabIndex = 18;
            // 
            // textBoxXProd
            // 
            this.textBoxXProd.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxXProd.Location = new System.Drawing.Point(513, 59);
            this.textBoxXProd.MaxLength = 100;
            this.textBoxXProd.Name = "textBoxXProd";
            this.textBoxXProd.Size = new System.Drawing.Size(452, 24);
            this.textBoxXProd.TabIndex = 19;
            // 
            // labelxProd
            // 
            this.labelxProd.AutoSize = true;
            this.labelxProd.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelxProd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelxProd.Location = new System.Drawing.Point(513, 39);
            this.labelxProd.Name = "labelxProd";
            this.labelxProd.Size = new System.Drawing.Size(137, 17);
            this.labelxProd.TabIndex = 20;
            this.labelxProd.Text = "Descrição do produto";
            // 
            // groupBoxInfLotacao
            // 
            this.groupBoxInfLotacao.Controls.Add(this.textBoxCEPDescarramento);
            this.groupBoxInfLotacao.Controls.Add(this.labelCepDescarregamento);
            this.groupBoxInfLotacao.Controls.Add(this.textBoxCEPCarregamento);
            this.groupBoxInfLotacao.Controls.Add(this.labelCepCarregamento);
            this.groupBoxInfLotacao.Location = new System.Drawing.Point(7, 89);
            this.groupBoxInfLotacao.Name = "groupBoxInfLotacao";
            this.groupBoxInfLotacao.Size = new System.Drawing.Size(377, 122);
            this.groupBoxInfLotacao.TabIndex = 21;
            this.groupBoxInfLotacao.TabStop = false;
            this.groupBoxInfLotacao.Text = "Inf. de Lotação";
            // 
            // labelCepCarregamento
            // 
            this.labelCepCarregamento.AutoSize = true;
            this.labelCepCarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCepCarregamento.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCepCarregamento.Location = new System.Drawing.Point(9, 38);
            this.labelCepCarregamento.Name = "labelCepCarregamento";
            this.labelCepCarregamento.Size = new System.Drawing.Size(116, 17);
            this.labelCepCarregamento.TabIndex = 17;
            this.labelCepCarregamento.Text = "CEP carregamento";
            // 
            // labelCepDescarregamento
            // 
            this.labelCepDescarregamento.AutoSize = true;
            this.labelCepDescarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCepDescarregamento.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCepDescarregamento.Location = new System.Drawing.Point(193, 38);
            this.labelCepDescarregamento.Name = "labelCepDescarregamento";
            this.labelCepDescarregamento.Size = new System.Drawing.Size(135, 17);
            this.labelCepDescarregamento.TabIndex = 19;
            this.labelCepDescarregamento.Text = "CEP de carregamento";
            // 
            // textBoxCEPCarregamento
            // 
            this.textBoxCEPCarregamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCEPCarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25F);

            this.textBoxCEPCarregamento.Location = new System.Drawing.Point(12, 58);
            this.textBoxCEPCarregamento.Mask = "00000-000";
            this.textBoxCEPCarregamento.Name = "textBoxCEPCarregamento";
            this.textBoxCEPCarregamento.ResetOnSpace = false;
            this.textBoxCEPCarregamento.Size = new System.Drawing.Size(158, 24);
            this.textBoxCEPCarregamento.TabIndex = 22;
            // 
            // textBoxCEPDescarramento
            // 
            this.textBoxCEPDescarramento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCEPDescarramento.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            
            this.textBoxCEPDescarramento.Location = new System.Drawing.Point(196, 58);
            this.textBoxCEPDescarramento.Mask = "00000-000";
            this.textBoxCEPDescarramento.Name = "textBoxCEPDescarramento";
            this.textBoxCEPDescarramento.ResetOnSpace = false;
            this.textBoxCEPDescarramento.Size = new System.Drawing.Size(158, 24);
            this.textBoxCEPDescarramento.TabIndex = 23;
            // 
            // FormMDFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 681);
            this.Controls.Add(this.buttonPreDaMdfe);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.buttonEnviar);
            this.Controls.Add(this.tabControlInfAdicionais);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMDFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MDF-e";
            this.Load += new System.EventHandler(this.FormMDFe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMDFe_KeyDown);
            this.tabControlInfAdicionais.ResumeLayout(false);
            this.tabPageDados.ResumeLayout(false);
            this.tabControlDados.ResumeLayout(false);
            this.tabPageDadosMDFe.ResumeLayout(false);
            this.panelMDFe.ResumeLayout(false);
            this.panelMDFe.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMunCarregamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMunCarregamento)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUFPercurso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUFPercurso)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panelLocalDescarre.ResumeLayout(false);
            this.tabPageEmitente.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageRodoviario.ResumeLayout(false);
            this.tabControlRodoviario.ResumeLayout(false);
            this.tabPageVeiculoDeTracao.ResumeLayout(false);
            this.tabPageVeiculoDeTracao.PerformLayout();
            this.panelCondutores.ResumeLayout(false);
            this.panelCondutores.PerformLayout();
            this.panelCondutor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCondutores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCondutores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelVeiculoProp.ResumeLayout(false);
            this.panelVeicTracao.ResumeLayout(false);
            this.panelVeicTracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRenavam.Properties)).EndInit();
            this.panelVeicTracaoText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapacM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapaKG)).EndInit();
            this.tabPageANTT.ResumeLayout(false);
            this.tableLayoutPanelAntt.ResumeLayout(false);
            this.panelCiot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCiot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCiot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panelCiotText.ResumeLayout(false);
            this.panelContratante.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContratantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContratantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.panelIncluirContratante.ResumeLayout(false);
            this.panelIncluirContratante.PerformLayout();
            this.panelCoontratanteText.ResumeLayout(false);
            this.panelPedagio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedagio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedagio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPedagioValor)).EndInit();
            this.panelPedagioText.ResumeLayout(false);
            this.tabPageReboque.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReboque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReboque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.panelReboqueText.ResumeLayout(false);
            this.tabInfDocs.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelCabGridProdutos.ResumeLayout(false);
            this.panelCabGridProdutos.PerformLayout();
            this.panelMunicipiosCarre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMunDescarre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMunDescarre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panelNFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            this.panelCTe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.tabPageInfSegCarga.ResumeLayout(false);
            this.panelInfSeguro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfSegCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfSegCarga)).EndInit();
            this.panelInfSeg.ResumeLayout(false);
            this.panelInfSeg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAverbacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAverbacao)).EndInit();
            this.panelAddInfSeguro.ResumeLayout(false);
            this.tabPageServicosImpostos.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAutXml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutXml)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panelLacre.ResumeLayout(false);
            this.panelLacre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLacre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLacre)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panelTotais.ResumeLayout(false);
            this.panelTotais.PerformLayout();
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPesoBrutoTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorTotalMercadoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdTotal1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdTotalNfe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdTotalCTe)).EndInit();
            this.tabPageInfAdic.ResumeLayout(false);
            this.tabPageInfAdic.PerformLayout();
            this.panelInfoObs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tabPageProdPred.ResumeLayout(false);
            this.panelProdPred.ResumeLayout(false);
            this.panelProdPred.PerformLayout();
            this.panelInfoProdPred.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBoxInfLotacao.ResumeLayout(false);
            this.groupBoxInfLotacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
