namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class CadastroDeProduto
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroDeProduto));
            this.gridControlColecao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColecao.Location = new System.Drawing.Point(0, 30);
            this.gridControlColecao.MainView = this.gridViewColecao;
            this.gridControlColecao.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlColecao.Name = "gridControlColecao";
            this.gridControlColecao.Size = new System.Drawing.Size(527, 104);
            this.gridControlColecao.TabIndex = 6;
            this.gridControlColecao.TabStop = false;
            this.gridControlColecao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColecao});
            this.gridControlColecao.DoubleClick += new System.EventHandler(this.gridControlColecao_DoubleClick);
            // 
            // gridViewColecao
            // 
            this.gridViewColecao.GridControl = this.gridControlColecao;
            this.gridViewColecao.Name = "gridViewColecao";
            this.gridViewColecao.OptionsMenu.EnableColumnMenu = false;
            this.gridViewColecao.OptionsMenu.EnableFooterMenu = false;
            this.gridViewColecao.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewColecao.OptionsView.ShowGroupPanel = false;
            this.gridViewColecao.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewColecao_FocusedRowObjectChanged);
            // 
            // labelNenhumaColecao
            // 
            this.labelNenhumaColecao.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumaColecao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaColecao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumaColecao.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaColecao.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumaColecao.Name = "labelNenhumaColecao";
            this.labelNenhumaColecao.Size = new System.Drawing.Size(527, 104);
            this.labelNenhumaColecao.TabIndex = 4;
            this.labelNenhumaColecao.Text = "Não há coleções para este produto";
            this.labelNenhumaColecao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelColecao
            // 
            this.panelColecao.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.panelColecao.Controls.Add(this.buttonCadastroColecao);
            this.panelColecao.Controls.Add(this.buttonInserirColecao);
            this.panelColecao.Controls.Add(this.labelCabColecao);
            this.panelColecao.Controls.Add(this.pictureBoxColecao);
            this.panelColecao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColecao.Location = new System.Drawing.Point(0, 0);
            this.panelColecao.Name = "panelColecao";
            this.panelColecao.Size = new System.Drawing.Size(527, 30);
            this.panelColecao.TabIndex = 3;
            // 
            // buttonCadastroColecao
            // 
            this.buttonCadastroColecao.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonCadastroColecao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCadastroColecao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCadastroColecao.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCadastroColecao.FlatAppearance.BorderSize = 0;
            this.buttonCadastroColecao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastroColecao.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonCadastroColecao.ForeColor = System.Drawing.Color.White;
            this.buttonCadastroColecao.Image = ((System.Drawing.Image)(resources.GetObject("buttonCadastroColecao.Image")));
            this.buttonCadastroColecao.Location = new System.Drawing.Point(478, 0);
            this.buttonCadastroColecao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastroColecao.Name = "buttonCadastroColecao";
            this.buttonCadastroColecao.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastroColecao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonCadastroColecao.Size = new System.Drawing.Size(23, 30);
            this.buttonCadastroColecao.TabIndex = 1;
            this.buttonCadastroColecao.TabStop = false;
            this.buttonCadastroColecao.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonCadastroColecao, "Cadastrar Coleção");
            this.buttonCadastroColecao.UseVisualStyleBackColor = false;
            this.buttonCadastroColecao.Click += new System.EventHandler(this.buttonCadastroColecao_Click);
            // 
            // buttonInserirColecao
            // 
            this.buttonInserirColecao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconEdit;
            this.buttonInserirColecao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonInserirColecao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonInserirColecao.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonInserirColecao.FlatAppearance.BorderSize = 0;
            this.buttonInserirColecao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInserirColecao.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.buttonInserirColecao.ForeColor = System.Drawing.Color.White;
            this.buttonInserirColecao.Location = new System.Drawing.Point(501, 0);
            this.buttonInserirColecao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonInserirColecao.Name = "buttonInserirColecao";
            this.buttonInserirColecao.Padding = new System.Windows.Forms.Padding(10);
            this.buttonInserirColecao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonInserirColecao.Size = new System.Drawing.Size(26, 30);
            this.buttonInserirColecao.TabIndex = 2;
            this.buttonInserirColecao.TabStop = false;
            this.buttonInserirColecao.Text = " ";
            this.toolTipPrincipal.SetToolTip(this.buttonInserirColecao, "Editar coleção do Produto");
            this.buttonInserirColecao.UseVisualStyleBackColor = false;
            this.buttonInserirColecao.Click += new System.EventHandler(this.buttonInserirColecao_Click);
            // 
            // labelCabColecao
            // 
            this.labelCabColecao.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCabColecao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCabColecao.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelCabColecao.Location = new System.Drawing.Point(31, 0);
            this.labelCabColecao.Name = "labelCabColecao";
            this.labelCabColecao.Size = new System.Drawing.Size(132, 30);
            this.labelCabColecao.TabIndex = 0;
            this.labelCabColecao.Text = "Coleções do Produto";
            this.labelCabColecao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxColecao
            // 
            this.pictureBoxColecao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxColecao.Image = global::OBTETIX.Telas.Properties.Resources.IconRoupa;
            this.pictureBoxColecao.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxColecao.Name = "pictureBoxColecao";
            this.pictureBoxColecao.Size = new System.Drawing.Size(31, 30);
            this.pictureBoxColecao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxColecao.TabIndex = 9;
            this.pictureBoxColecao.TabStop = false;
            // 
            // panelColecaoEmpresaGeral
            // 
            this.panelColecaoEmpresaGeral.Controls.Add(this.gridControlColecaoEmpresa);
            this.panelColecaoEmpresaGeral.Controls.Add(this.labelColecaoEmpresa);
            this.panelColecaoEmpresaGeral.Controls.Add(this.panelColecaoEmpresa);
            this.panelColecaoEmpresaGeral.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelColecaoEmpresaGeral.Location = new System.Drawing.Point(527, 0);
            this.panelColecaoEmpresaGeral.Name = "panelColecaoEmpresaGeral";
            this.panelColecaoEmpresaGeral.Size = new System.Drawing.Size(264, 134);
            this.panelColecaoEmpresaGeral.TabIndex = 5;
            // 
            // gridControlColecaoEmpresa
            // 
            this.gridControlColecaoEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColecaoEmpresa.Location = new System.Drawing.Point(0, 30);
            this.gridControlColecaoEmpresa.MainView = this.gridViewColecaoEmpresa;
            this.gridControlColecaoEmpresa.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlColecaoEmpresa.Name = "gridControlColecaoEmpresa";
            this.gridControlColecaoEmpresa.Size = new System.Drawing.Size(264, 104);
            this.gridControlColecaoEmpresa.TabIndex = 5;
            this.gridControlColecaoEmpresa.TabStop = false;
            this.gridControlColecaoEmpresa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColecaoEmpresa});
            this.gridControlColecaoEmpresa.Visible = false;
            // 
            // gridViewColecaoEmpresa
            // 
            this.gridViewColecaoEmpresa.GridControl = this.gridControlColecaoEmpresa;
            this.gridViewColecaoEmpresa.Name = "gridViewColecaoEmpresa";
            this.gridViewColecaoEmpresa.OptionsMenu.EnableColumnMenu = false;
            this.gridViewColecaoEmpresa.OptionsMenu.EnableFooterMenu = false;
            this.gridViewColecaoEmpresa.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewColecaoEmpresa.OptionsView.ShowGroupPanel = false;
            // 
            // labelColecaoEmpresa
            // 
            this.labelColecaoEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.labelColecaoEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelColecaoEmpresa.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelColecaoEmpresa.ForeColor = System.Drawing.Color.Gray;
            this.labelColecaoEmpresa.Location = new System.Drawing.Point(0, 30);
            this.labelColecaoEmpresa.Name = "labelColecaoEmpresa";
            this.labelColecaoEmpresa.Size = new System.Drawing.Size(264, 104);
            this.labelColecaoEmpresa.TabIndex = 6;
            this.labelColecaoEmpresa.Text = "Não há empresa para esta coleção";
            this.labelColecaoEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelColecaoEmpresa
            // 
            this.panelColecaoEmpresa.BackColor = System.Drawing.Color.FromArgb(22, 160, 133);
            this.panelColecaoEmpresa.Controls.Add(this.labelColecaoEmpresaCab);
            this.panelColecaoEmpresa.Controls.Add(this.pictureBoxColecaoEmpresa);
            this.panelColecaoEmpresa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelColecaoEmpresa.Location = new System.Drawing.Point(0, 0);
            this.panelColecaoEmpresa.Name = "panelColecaoEmpresa";
            this.panelColecaoEmpresa.Size = new System.Drawing.Size(264, 30);
            this.panelColecaoEmpresa.TabIndex = 4;
            // 
            // labelColecaoEmpresaCab
            // 
            this.labelColecaoEmpresaCab.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelColecaoEmpresaCab.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelColecaoEmpresaCab.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelColecaoEmpresaCab.Location = new System.Drawing.Point(31, 0);
            this.labelColecaoEmpresaCab.Name = "labelColecaoEmpresaCab";
            this.labelColecaoEmpresaCab.Size = new System.Drawing.Size(119, 30);
            this.labelColecaoEmpresaCab.TabIndex = 0;
            this.labelColecaoEmpresaCab.Text = "Coleção - Empresa";
            this.labelColecaoEmpresaCab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxColecaoEmpresa
            // 
            this.pictureBoxColecaoEmpresa.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxColecaoEmpresa.Image = global::OBTETIX.Telas.Properties.Resources.IconRoupa;
            this.pictureBoxColecaoEmpresa.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxColecaoEmpresa.Name = "pictureBoxColecaoEmpresa";
            this.pictureBoxColecaoEmpresa.Size = new System.Drawing.Size(31, 30);
            this.pictureBoxColecaoEmpresa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxColecaoEmpresa.TabIndex = 9;
            this.pictureBoxColecaoEmpresa.TabStop = false;
            // 
            // PanelBotoes
            // 
            this.PanelBotoes.Controls.Add(this.ButtonHistoricoProduto);
            this.PanelBotoes.Controls.Add(this.BtnSair);
            this.PanelBotoes.Controls.Add(this.BtnPesquisarProduto);
            this.PanelBotoes.Controls.Add(this.BtnNovo);
            this.PanelBotoes.Controls.Add(this.BtnDuplicarProduto);
            this.PanelBotoes.Controls.Add(this.BtnSalvarProduto);
            this.PanelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBotoes.Location = new System.Drawing.Point(804, 3);
            this.PanelBotoes.Name = "PanelBotoes";
            this.PanelBotoes.Padding = new System.Windows.Forms.Padding(3);
            this.TableLayoutCadastro.SetRowSpan(this.PanelBotoes, 3);
            this.PanelBotoes.Size = new System.Drawing.Size(191, 365);
            this.PanelBotoes.TabIndex = 2;
            // 
            // ButtonHistoricoProduto
            // 
            this.ButtonHistoricoProduto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonHistoricoProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonHistoricoProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonHistoricoProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonHistoricoProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonHistoricoProduto.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonHistoricoProduto.ForeColor = System.Drawing.Color.White;
            this.ButtonHistoricoProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconHistorico;
            this.ButtonHistoricoProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonHistoricoProduto.Location = new System.Drawing.Point(3, 207);
            this.ButtonHistoricoProduto.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonHistoricoProduto.Name = "ButtonHistoricoProduto";
            this.ButtonHistoricoProduto.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonHistoricoProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonHistoricoProduto.Size = new System.Drawing.Size(185, 51);
            this.ButtonHistoricoProduto.TabIndex = 4;
            this.ButtonHistoricoProduto.TabStop = false;
            this.ButtonHistoricoProduto.Text = " Histórico [F11]";
            this.ButtonHistoricoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.ButtonHistoricoProduto, "Visualizar o histórico de movimentação deste produto.");
            this.ButtonHistoricoProduto.UseVisualStyleBackColor = false;
            this.ButtonHistoricoProduto.Visible = false;
            this.ButtonHistoricoProduto.Click += new System.EventHandler(this.ButtonHistoricoProduto_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(3, 311);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(185, 51);
            this.BtnSair.TabIndex = 5;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.BtnSair, "Fechar tela de cadastro de produto");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnExcluirProduto_Click);
            // 
            // BtnPesquisarProduto
            // 
            this.BtnPesquisarProduto.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnPesquisarProduto.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPesquisarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(3, 156);
            this.BtnPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarProduto.Name = "BtnPesquisarProduto";
            this.BtnPesquisarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarProduto.Size = new System.Drawing.Size(185, 51);
            this.BtnPesquisarProduto.TabIndex = 3;
            this.BtnPesquisarProduto.TabStop = false;
            this.BtnPesquisarProduto.Text = "Pesquisar [F2]";
            this.BtnPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTipPrincipal.SetToolTip(this.BtnPesquisarProduto, "Abrir pesquisa de produto [F2]");
            this.BtnPesquisarProduto.UseVisualStyleBackColor = false;
            this.BtnPesquisarProduto.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnNovo.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnNovo.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNovo.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnNovo.ForeColor = System.Drawing.Color.White;
            this.BtnNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(3, 105);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(185, 51);
            this.BtnNovo.TabIndex = 2;
            this.BtnNovo.TabStop = false;
            this.BtnNovo.Text = "Novo [F3]";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTipPrincipal.SetToolTip(this.BtnNovo, "Limpar formulário");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // BtnDuplicarProduto
            // 
            this.BtnDuplicarProduto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnDuplicarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnDuplicarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnDuplicarProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnDuplicarProduto.Enabled = false;
            this.BtnDuplicarProduto.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnDuplicarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnDuplicarProduto.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnDuplicarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnDuplicarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconDuplicarCadastro1;
            this.BtnDuplicarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnDuplicarProduto.Location = new System.Drawing.Point(3, 54);
            this.BtnDuplicarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnDuplicarProduto.Name = "BtnDuplicarProduto";
            this.BtnDuplicarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnDuplicarProduto.Size = new System.Drawing.Size(185, 51);
            this.BtnDuplicarProduto.TabIndex = 1;
            this.BtnDuplicarProduto.TabStop = false;
            this.BtnDuplicarProduto.Text = "Duplicar [F4]";
            this.BtnDuplicarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.BtnDuplicarProduto, "Duplicar o cadastro atual");
            this.BtnDuplicarProduto.UseVisualStyleBackColor = false;
            this.BtnDuplicarProduto.Click += new System.EventHandler(this.BtnDuplicarProduto_Click);
            // 
            // BtnSalvarProduto
            // 
            this.BtnSalvarProduto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnSalvarProduto.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSalvarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarProduto.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSalvarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarProduto.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarProduto.Location = new System.Drawing.Point(3, 3);
            this.BtnSalvarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarProduto.Name = "BtnSalvarProduto";
            this.BtnSalvarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarProduto.Size = new System.Drawing.Size(185, 51);
            this.BtnSalvarProduto.TabIndex = 0;
            this.BtnSalvarProduto.Text = "Salvar [F5]";
            this.BtnSalvarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipPrincipal.SetToolTip(this.BtnSalvarProduto, "Salvar cadastro de produto");
            this.BtnSalvarProduto.UseVisualStyleBackColor = false;
            this.BtnSalvarProduto.Click += new System.EventHandler(this.BtnSalvarProduto_Click);
            // 
            // gridControlBeneficios
            // 
            this.gridControlBeneficios.Location = new System.Drawing.Point(0, 0);
            this.gridControlBeneficios.MainView = this.gridView1;
            this.gridControlBeneficios.Name = "gridControlBeneficios";
            this.gridControlBeneficios.Size = new System.Drawing.Size(400, 200);
            this.gridControlBeneficios.TabIndex = 0;
            this.gridControlBeneficios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlBeneficios;
            this.gridView1.Name = "gridView1";
            // 
            // gridViewBeneficios
            // 
            this.gridViewBeneficios.Name = "gridViewBeneficios";
            // 
            // labelNenhumBeneficio
            // 
            this.labelNenhumBeneficio.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumBeneficio.Name = "labelNenhumBeneficio";
            this.labelNenhumBeneficio.Size = new System.Drawing.Size(100, 23);
            this.labelNenhumBeneficio.TabIndex = 0;
            // 
            // panelBeneficios
            // 
            this.panelBeneficios.Location = new System.Drawing.Point(0, 0);
            this.panelBeneficios.Name = "panelBeneficios";
            this.panelBeneficios.Size = new System.Drawing.Size(200, 100);
            this.panelBeneficios.TabIndex = 0;
            // 
            // buttonAdicionarBeneficio
            // 
            this.buttonAdicionarBeneficio.Location = new System.Drawing.Point(0, 0);
            this.buttonAdicionarBeneficio.Name = "buttonAdicionarBeneficio";
            this.buttonAdicionarBeneficio.Size = new System.Drawing.Size(75, 23);
            this.buttonAdicionarBeneficio.TabIndex = 0;
            // 
            // labelBeneficios
            // 
            this.labelBeneficios.Location = new System.Drawing.Point(0, 0);
            this.labelBeneficios.Name = "labelBeneficios";
            this.labelBeneficios.Size = new System.Drawing.Size(100, 23);
            this.labelBeneficios.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // CadastroDeProduto
            // 
            this.AccessibleName = "CAD-PROD";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ClientSize = new System.Drawing.Size(1004, 623);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroDeProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Produto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroDeProduto_FormClosing);
            this.Load += new System.EventHandler(this.CadastroDeProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroDeProduto_KeyDown);
            this.panelEmpresa.ResumeLayout(false);
            this.panelEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.groupBoxBalanca.ResumeLayout(false);
            this.groupBoxBalanca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCodBalanca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiasValidadeBalanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesoBalança.Properties)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            this.TableLayoutCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImposto)).EndInit();
            this.xtraTabControlImposto.ResumeLayout(false);
            this.xtraTabPagePerfilImposto.ResumeLayout(false);
            this.PanelImposto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImposto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImposto)).EndInit();
            this.panelCabImposto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabImposto)).EndInit();
            this.xtraTabPageImpostos.ResumeLayout(false);
            this.xtraTabPageImpostos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPauta)).EndInit();
            this.xtraTabPageDimensoes.ResumeLayout(false);
            this.xtraTabPageDimensoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComprimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLargura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAltura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDadosProduto)).EndInit();
            this.xtraTabControlDadosProduto.ResumeLayout(false);
            this.xtraTabPageGrade.ResumeLayout(false);
            this.PanelGrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrade)).EndInit();
            this.PanelGradCab.ResumeLayout(false);
            this.PanelGradCab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGrade)).EndInit();
            this.panelEstoqueGrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEstoqueGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEstoqueGrade)).EndInit();
            this.panelCabEstoqueGrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGradeEstoque)).EndInit();
            this.xtraTabPageEstoquePreco.ResumeLayout(false);
            this.TableLayoutPanelEstoque.ResumeLayout(false);
            this.panelPreco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrecos)).EndInit();
            this.panelCabPreco.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPrecos)).EndInit();
            this.PanelEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQtde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQtde)).EndInit();
            this.panelCabEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQtd)).EndInit();
            this.xtraTabPageCodigos.ResumeLayout(false);
            this.tableLayoutPanelCodigos.ResumeLayout(false);
            this.panelCodigosReferencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReferencias)).EndInit();
            this.panelCabReferencias.ResumeLayout(false);
            this.panelCabReferencias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCodigosReferencia)).EndInit();
            this.panelCodigosDeFornecedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodFornecedor)).EndInit();
            this.panelCodFornecedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCodFornecedor)).EndInit();
            this.panelCodigosDeBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCodBarra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodBarra)).EndInit();
            this.panelCabCodBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.xtraTabPageInfAdicionais.ResumeLayout(false);
            this.panelDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.richTextBoxApresentacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDescricaoEcommerce.Properties)).EndInit();
            this.panelCabDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxApresentacao)).EndInit();
            this.panelRich.ResumeLayout(false);
            this.panelCabInfoAdicional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCabInfoAdicional)).EndInit();
            this.xtraTabPagePromocoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPromocoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPromocoes)).EndInit();
            this.panelCabPromocoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPromocoes)).EndInit();
            this.xtraTabPageCombustivel.ResumeLayout(false);
            this.xtraTabPageCombustivel.PerformLayout();
            this.panelCabConbustivel.ResumeLayout(false);
            this.panelCabConbustivel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.xtraTabPageComissao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComissao)).EndInit();
            this.panelCabComissao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).EndInit();
            this.xtraTabPageColecao.ResumeLayout(false);
            this.panelCOlecaoDoProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecao)).EndInit();
            this.panelColecao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColecao)).EndInit();
            this.panelColecaoEmpresaGeral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecaoEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecaoEmpresa)).EndInit();
            this.panelColecaoEmpresa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColecaoEmpresa)).EndInit();
            this.PanelBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBeneficios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeneficios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
