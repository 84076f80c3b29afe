/*
 * Builds and maintains DevExpress XtraReports and the parameter inputs that feed them. A stored
 * report's layout text becomes a stream, and a standard header and footer are added to the
 * report's bands: logo, title, a one-line summary of parameter values, page number and date.
 * Export and import move report definitions between local storage and a file or a remote API.
 * Export removes logo images and resets parameter values before writing. Import clears the local
 * report tables and then posts groups, subgroups and reports, in that order. The Gerar* extension
 * methods build WinForms controls bound to a ParametroRelatorio and write every user change back
 * into p.Valor; the GerarGp* variants wrap the same controls in a GroupBox with edit and remove
 * buttons, and every method logs its exceptions instead of throwing them.
 */
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.RelatorioModel;
using OBTETIX.Relatorio.Properties;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DFe.Utils;
using ModelRelatorioNoDB = OBTETIX.Model.ModelNoBD.ModelRelatorioNoDB;

namespace OBTETIX.Relatorio
{
    /// <summary>
    /// Static helpers with no fields of their own; the only outside state they read is
    /// ConfiguracaoSistema (logo, program, selected company).
    /// </summary>
    public static class ControleRelatorio
    {

        /// <summary>
        /// Retorna o Stream do Relatorio
        /// </summary>
        /// <param name="relatorio"></param>
        /// <returns></returns>
        public static MemoryStream RetornarStreamRelatorio(Model.RelatorioModel.Relatorio relatorio)
        {
            try
            {
                // Starts as an empty stream, so a null relatorio or a null Layout still yields a
                // non-null stream; null comes back only from the catch.
                var stream = new MemoryStream();
                if (relatorio?.Layout != null)
                {
                    // The layout text is encoded as UTF-8 bytes, and the new MemoryStream is
                    // positioned at 0, ready for LoadLayout to read.
                    stream = new MemoryStream(Encoding.UTF8.GetBytes(relatorio?.Layout));
                }
                return stream;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Rebuilds the header (band 0) and footer (band 2) of a report and returns the same
        /// collection, or null on error. It relies on index 0 being the top margin band and index 2
        /// the bottom margin band, which is the order created below for an empty collection.
        /// </summary>
        public static BandCollection RetornarCabecalhoeRodape(this BandCollection bands, Model.RelatorioModel.Relatorio relatorioAtual, List<ParametroRelatorio> listaParametros)
        {
            try
            {
                // Only an empty collection gets the three default bands; a collection that already
                // has bands is used as is, so it must already keep the top/detail/bottom order.
                if (bands.Count <= 0)
                {
                    bands.Add(new TopMarginBand()    { HeightF = 100.0f, Name = "TopoRelatorio" });
                    bands.Add(new DetailBand()       { HeightF = 23.0f, Name = "DetalheRelatorio" });
                    bands.Add(new BottomMarginBand() { HeightF = 80.0f, Name = "RodapeRelatorio" });
                }

                //Topo
                var topoRelatorio = bands[0];
                // Clearing first means that calling this again replaces the header controls
                // instead of stacking a second copy on top of them.
                topoRelatorio.Controls.Clear();

                // The embedded logo is the default; a non-empty base64 string in LogoTelaPDV
                // replaces it through FromBase64.
                Image img = Resources.LogoNova;
                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoTelaPDV))
                    img = ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoTelaPDV?.FromBase64();


                topoRelatorio.Controls.Add(new XRPictureBox()
                {
                    Name = "ImgLogoEmpresa",
                    Size = new Size(145, 131),
                    Location = new Point(10, 10),
                    Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage,
                    Image = img
                });

                // The title begins at x=155, just right of the logo (10 + 145), and its 614 width
                // makes it end at x=769.
                topoRelatorio.Controls.Add(new XRLabel()
                {
                    Name = "LabelNomeRelatorio",
                    Size = new Size(614, 44),
                    Location = new Point(155, 10),
                    Text = relatorioAtual.Nome,
                    Font = new Font("Lucida Console", 13, FontStyle.Bold),
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter,
                });

                // The parameter line is added only when the list has at least one item; a null or
                // empty list leaves the header with only the logo and title.
                if (listaParametros?.Count > 0)
                {
                    string textoParam = string.Empty;
                    foreach (var param in listaParametros)
                    {
                        // Adds a colon only when the description lacks one: "Cliente" prints as
                        // "Cliente:", and "Cliente:" stays as it is.
                        string dp = param.Descricao.EndsWith(":") ? string.Empty : ":";
                        // Each known Tipo appends " Descricao: valor" with a leading space, so all
                        // parameters run together on one line; a Tipo not listed adds nothing. For
                        // example, Texto "Cliente" with value "ABC", followed by Número "Loja"
                        // with value 3, gives " Cliente: ABC Loja: 3".
                        switch (param.Tipo)
                        {
                            case "Data":
                                var valor = Convert.ToDateTime(param.Valor);
                                // A DateTime whose Kind is Local is printed as "NÃO ENCERRADO"
                                // instead of a date; Unspecified or Utc values are printed as
                                // dd/MM/yyyy. A Valor that Convert.ToDateTime cannot read throws
                                // and ends in the catch.
                                if (valor.Kind.ToString() == "Local")
                                {
                                    textoParam += string.Format(" {0}{1} {2}", param.Descricao, dp, "NÃO ENCERRADO");
                                    break;
                                }

                                textoParam += string.Format(" {0}{1} {2}", param.Descricao, dp, valor.ToString("dd/MM/yyyy"));
                                break;
                            case "Texto":
                                textoParam += string.Format(" {0}{1} {2}", param.Descricao, dp, param.Valor);
                                break;
                            case "Check":
                                // Follows the three states written by GerarCheckEdit: true prints
                                // Sim, false prints Não, and anything else (including null) prints
                                // Ambos.
                                if (param.Valor is bool)
                                {
                                    if ((bool)param.Valor)
                                        textoParam += string.Format(" {0}{1} Sim", param.Descricao, dp);
                                    else
                                        textoParam += string.Format(" {0}{1} Não", param.Descricao, dp);
                                }
                                else
                                    textoParam += string.Format(" {0}{1} Ambos", param.Descricao, dp);

                                break;
                            case "Número":
                                textoParam += string.Format(" {0}{1} {2}", param.Descricao, dp, param.Valor);
                                break;
                            default:
                                break;
                        }

                    }

                    // Placed at y=55, just under the title, which covers y=10 to 54; it uses the
                    // same x and width so both are centred over the same area.
                    topoRelatorio.Controls.Add(new XRLabel()
                    {
                        Name = "LabelParametros",
                        Size = new Size(614, 37),
                        Location = new Point(155, 55),
                        Text = textoParam,
                        Font = new Font("Lucida Console", 9),
                        TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter,
                    });
                }

                //Rodape
                var rodapeRelatorio = bands[2];
                // Cleared for the same reason as the header, so that repeated calls do not add the
                // footer controls twice.
                rodapeRelatorio.Controls.Clear();

                rodapeRelatorio.Controls.Add(new XRPictureBox()
                {
                    Name = "ImgLogoIXBETIA",
                    Size = new Size(100, 57),
                    Location = new Point(10, 10),
                    Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage,
                    ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter,
                    Image = Resources.LogoNova
                });

                // Shows "page N of total", right-aligned in x 669..769, so it ends where the
                // header labels end.
                rodapeRelatorio.Controls.Add(new XRPageInfo()
                {
                    PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal,
                    Name = "PageInfoRelatorio",
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Size = new Size(100, 23),
                    Location = new Point(669, 44),
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96),

                });

                // The date and time sit in x 331..669, which ends exactly where the page counter
                // starts.
                rodapeRelatorio.Controls.Add(new XRPageInfo()
                {
                    PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime,
                    Name = "PageInfoDataRelatorio",
                    TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                    Size = new Size(338, 23),
                    Location = new Point(331, 45),
                    Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96),
                });

                return bands;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Retorna as margens padroes dos relatorios
        /// </summary>
        /// <returns></returns>
        public static Margins RetornarMargens()
        {
            try
            {
                // The values are left, right, top and bottom: 25, 25, 141, 80. The top of 141
                // leaves room for the logo (10 + 131), and the bottom of 80 matches the default
                // RodapeRelatorio band height.
                return new Margins(25, 25, 141, 80);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Only "xml" and "json" have a writer in the switch below; any other formato only changes
        /// the suggested file name and filter, and the switch writes nothing.
        /// </summary>
        public static void Exportar(string formato = "xml")
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Carregando...", "", false);

                // Supplies the reports to export; each item's Relatorio.Layout and ParametrosSQL
                // are rewritten in place before the file is saved.
                var setupExportar = new RelatorioSelecionado().Get();

                foreach (ModelRelatorioNoDB.RelatorioCompleto item in setupExportar.Relatorios)
                {
                    var rel = new XtraReport();
                    // The stored layout text is loaded into a live report so that its controls can
                    // be found by name.
                    rel.LoadLayout(RetornarStreamRelatorio(item.Relatorio));

                    // The exported layouts are expected to carry the controls named ImgLogoEmpresa
                    // and ImgLogoIXBETIA added by RetornarCabecalhoeRodape; those names must stay
                    // in step with that method.
                    var imgLogoEmpresa = (XRPictureBox)rel.FindControl("ImgLogoEmpresa", false);
                    var imgLogoIXBETIA = (XRPictureBox)rel.FindControl("ImgLogoIXBETIA", false);

                    // With Image set to null, the saved layout carries no logo data;
                    // RetornarCabecalhoeRodape sets the images again whenever it rebuilds the
                    // bands.
                    if (imgLogoEmpresa != null)
                        imgLogoEmpresa.Image = null;
                    if (imgLogoIXBETIA != null)
                        imgLogoIXBETIA.Image = null;

                    var stream = new MemoryStream();
                   
                    rel.SaveLayoutToXml(stream);
                    // SaveLayoutToXml leaves the position at the end of the stream, so without the
                    // reset to 0, ReadToEnd would return an empty string.
                    stream.Position = 0;

                    using (StreamReader streamReader = new StreamReader(stream))
                    {
                        string result = streamReader.ReadToEnd();
                        item.Relatorio.Layout = result;
                    }
                }

                //Zerar configuração dos relatorios em json
                if (setupExportar != null)
                {
                    foreach (ModelRelatorioNoDB.RelatorioCompleto relatorio in setupExportar.Relatorios)
                    {
                        // Every parameter's Valor is reset to default (null for an object value),
                        // so the exported file carries the parameter definitions without the
                        // values last used here. A null list serializes as "null".
                        var lista = JsonConvert.DeserializeObject<List<ParametroRelatorio>>(relatorio.Relatorio.ParametrosSQL);
                        lista?.ForEach(x => x.Valor = default);
                        relatorio.Relatorio.ParametrosSQL = JsonConvert.SerializeObject(lista);
                    }
                }

                var dialogo = new SaveFileDialog();
                // The name is a fixed prefix, then 12 digits for day, month, year, hour and
                // minute, then the extension, so two exports made in the same minute suggest the
                // same name.
                dialogo.FileName = string.Format("LayoutRelatorioIXBETIA{0}.{1}", DateTime.Now.ToString("ddMMyyyyHHmm"), formato);
                dialogo.Filter = string.Format("{0} relatorio | *.{1}", formato, formato);

                var fileExport = string.Empty;
                var exportSucess = false;

                // Cancelling the dialog leaves exportSucess false: the wait screen still closes,
                // but no question is shown.
                if (dialogo.ShowDialog() == DialogResult.OK)
                {
                    var fileSalvar = new FileInfo(dialogo.FileName);
                    switch (formato)
                    {
                        case "xml":
                            setupExportar.ClasseParaArquivoXml(dialogo.FileName);
                            break;
                        case "json":
                            var val = JsonConvert.SerializeObject(setupExportar);
                            File.WriteAllText(dialogo.FileName, val);
                            break;
                        default:
                            break;
                    }

                    fileExport = dialogo.FileName;
                    exportSucess = true;
                }

                // The wait screen is closed before the question below, so the message box is not
                // shown alongside it.
                TelaEspera.TelaEspera.Fechar();

                if (exportSucess)
                {
                    var pergunta = MessageBoxPDV.Show("Arquivo gerado com sucesso!\n\n Abrir local do arquivo?",
                        "Exportar Relatório",
                         MessageBoxButtons.YesNoCancel,
                         MessageBoxIcon.None,
                         MessageBoxDefaultButton.Button1, 10,
                        "Sim", "Não", "Copiar Caminho");

                    // The three buttons carry custom captions: Yes ("Sim") opens the file's
                    // folder, Cancel ("Copiar Caminho") copies the path to the clipboard, and No
                    // ("Não") does nothing.
                    switch (pergunta)
                    {
                        case DialogResult.Yes:
                            ArquivoUtil.AbrirLocal(fileExport);
                            break;
                        case DialogResult.Cancel:
                            Clipboard.SetText(fileExport);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Closing here as well means an exception at any step still removes the wait
                // screen opened at the start.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Returns the SQL text, or an empty string when relatorio or its SQL is null; null comes
        /// back only from the catch.
        /// </summary>
        public static string RetornarSQL(Model.RelatorioModel.Relatorio relatorio)
        {
            try
            {
                string sql = string.Empty;
                if (relatorio?.SQL != null)
                {
                    sql = relatorio?.SQL;
                }
                return sql;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Deserialising without a target type makes Newtonsoft return JToken objects (a JArray for
        /// a JSON list) instead of typed values. Nested values such as a string-array Valor
        /// therefore stay as JArray, which GerarSelectEdit converts.
        /// </summary>
        public static object RetornarParametroObjeto(Model.RelatorioModel.Relatorio relatorio)
        {
            try
            {
                if (relatorio?.ParametrosSQL != null)
                {
                    return JsonConvert.DeserializeObject(relatorio?.ParametrosSQL);
                }
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Serialises any object to JSON, the reverse of RetornarParametroObjeto; a null obj gives
        /// the text "null".
        /// </summary>
        public static string RetornarParametroString(Object obj)
        {
            try
            {
                return JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// With exibirWairForm false, the import runs without the wait screen and its progress
        /// messages, but the failure message box is still shown.
        /// </summary>
        public static void ImportarRelatorios(bool exibirWairForm = true)
        {
            try
            {
                if (exibirWairForm)
                    TelaEspera.TelaEspera.Exibir();

                if (exibirWairForm)
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando informações...");

                // Asks the remote API for the "Relatorios" set that belongs to the current
                // Programa and to the production flag of the selected company.
                var apiIxbetia = new ApiVelvaTo();
                var listaRelatorios = apiIxbetia.GetRelatorio<ModelRelatorioNoDB.RelatorioCompleto>("Relatorios",
                                                                                                 ConfiguracaoSistema.Programa,
                                                                                                 ConfiguracaoSistema.EmpresaSelecionada.Producao);

                // A null or empty list stops the import before any local table is cleared.
                if (listaRelatorios == null || listaRelatorios.Count <= 0)
                {
                    MessageBoxPDV.Atencao("Ocorreu um problema ao importar os relatórios.\nPor favor, confira sua conexão com a internet ou tente novamente mais tarde!");
                    return;
                }

                if (exibirWairForm)
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Construindo dados...");

                var relatorioDAO = new Model.RelatorioModel.Relatorio();
                var relatorioGrupo = new RelatorioGrupo();
                var relatorioSubGrupo = new RelatorioSubGrupo();


                if (exibirWairForm)
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Limpando tabelas...");
                {
                    // Reports are cleared first, then subgroups, then groups; the posts below go
                    // in the reverse order. If a Post throws, the catch logs it and the tables
                    // keep only what had been posted up to that point.
                    relatorioDAO.LimparTabela();
                    relatorioSubGrupo.LimparTabela();
                    relatorioGrupo.LimparTabela();
                }

                if (exibirWairForm)
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Importando Grupos...");
                {
                    // Each group is posted once: reports are grouped by idRelatorioGrupo and the
                    // Grupo of the first one is taken. For example, five reports spread over two
                    // groups produce two posts.
                    var lista = listaRelatorios.GroupBy(n => n.Grupo.idRelatorioGrupo).Select(n => n.FirstOrDefault().Grupo);
                    foreach (var item in lista)
                    {
                        item.Post();
                    }
                }

                if (exibirWairForm)
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Importando Subgrupos...");
                {
                    // Each subgroup is posted once, grouped by idRelatorioSubGrupo in the same way
                    // as the groups.
                    var lista = listaRelatorios.GroupBy(n => n.SubGrupo.idRelatorioSubGrupo).Select(n => n.FirstOrDefault().SubGrupo);
                    foreach (var item in lista)
                    {
                        item.Post();
                    }
                }

                if (exibirWairForm)
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Importando Relatorios...");
                {
                    foreach (var item in listaRelatorios)
                    {
                        // Every report is posted, one per item, after its groups and subgroups are
                        // already in place.
                        item.Relatorio.Post();
                    }
                }

                if (exibirWairForm)
                    TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                if (exibirWairForm)
                    TelaEspera.TelaEspera.Fechar();
            }
        }

        #region  [ Gerar Edits ]

        /// <summary>
        /// The text box caps input at RegraTexto_Maximo (5000 when that is null) and writes the
        /// trimmed text into p.Valor on Validating. Blank text stores RegraTexto_IfNull instead.
        /// </summary>
        public static Control GerarTextEdit(this ParametroRelatorio p)
        {
            try
            {
                TextBox TextEdit = new TextBox();
                TextEdit.MaxLength = p.RegraTexto_Maximo ?? 5000;
                TextEdit.Name = p.Nome;
                TextEdit.Dock = DockStyle.Fill;
                TextEdit.Font = new Font("Segoe WP", 12f);
                TextEdit.Validating += (sender, e) =>
                {
                    if (string.IsNullOrEmpty(TextEdit?.Text?.Trim()))
                    {
                        p.Valor = p.RegraTexto_IfNull;
                        return;
                    }
                    p.Valor = TextEdit.Text.Trim();
                };

                // An existing Valor is shown in the box; a null Valor takes the empty text, which
                // the next check replaces with RegraTexto_IfNull. For example, a null Valor with
                // IfNull "%" leaves the box empty and p.Valor equal to "%".
                if (p.Valor == null)
                    p.Valor = TextEdit.Text.Trim();
                else
                    TextEdit.Text = string.Format("{0}", p.Valor);

                if (string.IsNullOrEmpty(TextEdit?.Text?.Trim()))
                    p.Valor = p.RegraTexto_IfNull;

                return TextEdit;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }

        }

        /// <summary>
        /// Builds a date picker whose value goes into p.Valor, or null when its checkbox is
        /// unchecked. RegraDate_Obrigatorio hides the checkbox, so a date is then always present.
        /// </summary>
        public static Control GerarDateEdit(this ParametroRelatorio p)
        {
            try
            {
                DateTimePicker DateEdit = new DateTimePicker();

                DateEdit.Name = p.Nome;
                // The checkbox is shown only when the date is optional; its starting state is
                // RegraDate_CheckInicial, or checked when that rule is null.
                DateEdit.ShowCheckBox = !(p?.RegraDate_Obrigatorio ?? false);
                if (DateEdit.ShowCheckBox)
                {
                    DateEdit.Checked = p?.RegraDate_CheckInicial ?? true;
                }
                DateEdit.Dock = DockStyle.Fill;
                DateEdit.Font = new Font("Verdana", 12f);
                DateEdit.Format = DateTimePickerFormat.Short;

                // A missing value defaults to now plus RegraDate_DiasInicias days; for example,
                // -30 starts the picker 30 days back and 0 starts it today.
                if (p.Valor == null)
                    p.Valor = System.DateTime.Now.AddDays(p.RegraDate_DiasInicias ?? 0);

                // The handler is attached before the Value is set below, so a change made there
                // already runs it: with the checkbox unchecked, that leaves p.Valor null.
                DateEdit.ValueChanged += (sender, e) =>
                {
                    if (DateEdit.Checked)
                    {
                        p.Valor = DateEdit.Value;
                        return;
                    }

                    p.Valor = null;
                };

                // p.Valor was filled above, so the picker takes p.Valor here. A Valor that is not
                // a DateTime fails the cast, and the method logs the error and returns null.
                if (p.Valor == null)
                    p.Valor = DateEdit.Value;
                else
                    DateEdit.Value = (DateTime)p.Valor;

                return DateEdit;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }

        }
        /// <summary>
        /// Builds a numeric input whose Value goes into p.Valor on every change. The range and
        /// number of decimals come from the RegraNumero_* rules, with defaults of 0 to 999999999
        /// and 2 decimals.
        /// </summary>
        public static Control GerarNumberEdit(this ParametroRelatorio p)
        {
            try
            {
                NumericUpDown NumberEdit = new NumericUpDown();

                NumberEdit.Name = p.Nome;
                NumberEdit.Dock = DockStyle.Fill;
                NumberEdit.AutoSize = false;
                NumberEdit.TextAlign = HorizontalAlignment.Right;
                NumberEdit.DecimalPlaces = 2;
                NumberEdit.Maximum = 999999999;
                NumberEdit.Font = new Font("Segoe WP", 12f);
                // These rule-based settings override the fixed DecimalPlaces and Maximum assigned
                // a few lines above.
                NumberEdit.DecimalPlaces = p.RegraNumero_CasasDecimais ?? 2;
                NumberEdit.Maximum = p.RegraNumero_Maximo ?? 999999999;
                NumberEdit.Minimum = p.RegraNumero_Minimo ?? 0;
                NumberEdit.ValueChanged += (sender, e) =>
                {
                    p.Valor = NumberEdit.Value;
                };

                // A stored Valor must be a boxed decimal, because unboxing a boxed int or double
                // to decimal throws. A value outside Minimum..Maximum also throws; either way the
                // method logs and returns null.
                if (p.Valor == null)
                    p.Valor = NumberEdit.Value;
                else
                    NumberEdit.Value = (decimal)p.Valor;

                return NumberEdit;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a button that cycles through three states kept in its Tag as a CheckState:
        /// Checked is "Sim" and true, Unchecked is "Não" and false, and Indeterminate is "Ambos"
        /// and null. The colour changes with each state.
        /// </summary>
        public static Control GerarCheckEdit(this ParametroRelatorio p)
        {
            try
            {
                Button ButtonCheck = new Button();

                ButtonCheck.Name = p.Nome;
                ButtonCheck.Dock = DockStyle.Fill;
                ButtonCheck.AutoSize = false;
                ButtonCheck.TextAlign = ContentAlignment.MiddleCenter;
                ButtonCheck.Font = new Font("Segoe WP", 12f, FontStyle.Bold);
                ButtonCheck.FlatStyle = FlatStyle.Flat;
                ButtonCheck.ForeColor = Color.White;
                ButtonCheck.FlatAppearance.BorderSize = 0;
                // The order of clicks is Sim → Não → Ambos → Sim. With RegraCheck_ApenasSimOuNao
                // set, Não goes straight back to Sim, so the button only switches between the two.
                ButtonCheck.Click += (sender, e) => 
                {
                    var check = ButtonCheck.Tag;

                    switch (check)
                    {
                        case CheckState c:
                            switch (c)
                            {
                                case CheckState.Checked:
                                    ButtonCheck.BackColor = Estilo.Estilo.VermelhoEscuro;
                                    ButtonCheck.Tag = CheckState.Unchecked;
                                    ButtonCheck.Text = "Não";
                                    p.Valor = false;
                                    return;
                                case CheckState.Unchecked:
                                    var apenesInverter = p?.RegraCheck_ApenasSimOuNao ?? false;
                                    if (apenesInverter)
                                    {
                                        ButtonCheck.BackColor = Estilo.Estilo.VerdeEscuro;
                                        ButtonCheck.Tag = CheckState.Checked;
                                        ButtonCheck.Text = "Sim";
                                        p.Valor = true;
                                        return;
                                    }

                                    ButtonCheck.BackColor = Estilo.Estilo.CinzaEscuro;
                                    ButtonCheck.Tag = CheckState.Indeterminate;
                                    ButtonCheck.Text = "Ambos";
                                    p.Valor = null;
                                    return;
                                case CheckState.Indeterminate:
                                    ButtonCheck.BackColor = Estilo.Estilo.VerdeEscuro;
                                    ButtonCheck.Tag = CheckState.Checked;
                                    ButtonCheck.Text = "Sim";
                                    p.Valor = true;
                                    return;
                                default:
                                    break;
                            }

                            break;
                        default: break;
                    }

                    // Reached only when the Tag is not a CheckState; the text and value become
                    // Ambos/null, but the colour and Tag stay unchanged.
                    ButtonCheck.Text = "Ambos";
                    p.Valor = null;
                };

                if(p.Valor == null)
                {
                    if(p.ValorInicial != null)
                    {
                        // ValorInicial is read as a CheckState name or number: "Checked" or "1"
                        // sets true, and "Unchecked" or "0" sets false. "Indeterminate", or text
                        // that does not parse, leaves Valor null.
                        CheckState valorInicialBool = Enum.TryParse(p.ValorInicial.ToString(), out valorInicialBool)
                                                          ? valorInicialBool
                                                          : CheckState.Indeterminate;

                        switch (valorInicialBool)
                        {
                            case CheckState.Checked:
                                p.Valor = true;
                                break;
                            case CheckState.Unchecked:
                                p.Valor = false;
                                break;
                            default: break;
                        }
                    }
                }


                // Sets the button's look and Tag from the current Valor; a non-null Valor must be
                // a bool, or the cast throws and the method returns null.
                if (p.Valor == null)
                {
                    ButtonCheck.BackColor = Estilo.Estilo.CinzaEscuro;
                    ButtonCheck.Tag = CheckState.Indeterminate;
                    ButtonCheck.Text = "Ambos";
                    p.Valor = null;
                }
                else
                    if ((bool)p.Valor)
                    {
                        ButtonCheck.BackColor = Estilo.Estilo.VerdeEscuro;
                        ButtonCheck.Tag = CheckState.Checked;
                        ButtonCheck.Text = "Sim";
                        p.Valor = true;
                    }
                    else
                    {
                        ButtonCheck.BackColor = Estilo.Estilo.VermelhoEscuro;
                        ButtonCheck.Tag = CheckState.Unchecked;
                        ButtonCheck.Text = "Não";
                        p.Valor = false;
                    }

                // Derives p.Valor again from the Tag just set, so the value and the button's state
                // agree when the control is returned.
                switch (ButtonCheck.Tag)
                {
                    case CheckState c:
                        switch (c)
                        {
                            case CheckState.Unchecked:
                                p.Valor = false;
                                break;
                            case CheckState.Checked:
                                p.Valor = true;
                                break;
                            case CheckState.Indeterminate:
                                p.Valor = null;
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        p.Valor = null;
                        break;
                }

                return ButtonCheck;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a disabled text box showing how many items are selected, with a button that
        /// either opens the selection form (when nothing is selected) or clears the selection. The
        /// chosen values are stored in p.Valor as an array.
        /// </summary>
        public static Control GerarSelectEdit(this ParametroRelatorio p)
        {
            try
            {
                Panel panel = new Panel();

                panel.Dock = DockStyle.Fill;

                var TextEdit = new TextBox()
                {
                    Name = p.Nome,
                    Dock = DockStyle.Fill,
                    Font = new Font("Segoe WP", 12f),
                    Enabled = false,
                    Text = "Nada selecionado"
                };

                var BtnSelec = new Button()
                {
                    BackColor = Color.White,
                    BackgroundImageLayout = ImageLayout.Center,
                    Size = new Size(32, 26),
                    BackgroundImage = Resources.IconBuscarGrid
                };
                BtnSelec.FlatAppearance.BorderSize = 0;
                BtnSelec.FlatStyle = FlatStyle.Flat;
                BtnSelec.TabIndex = 6;
                BtnSelec.UseVisualStyleBackColor = false;
                BtnSelec.Click += (sender, e) => 
                {
                    // For company parameters, the click stops early unless the access check for
                    // "RELATORIO-FILTRAR-EMPRESA" passes.
                    if (p.Empresa)
                        if (!ValidarAcesso.ValidarFuncao("RELATORIO-FILTRAR-EMPRESA", "F", false)) return;

                    if (p.Valor == null)
                    {
                        // A null result (nothing returned by the form) leaves the text, icon and
                        // Valor as they were. Otherwise the count is shown: 1 gives "1
                        // selecionado" and 3 gives "3 selecionados".
                        var valores = AbrirSelecionar(p);

                        if (valores != null)
                        {
                            if (valores.Length > 1)
                                TextEdit.Text = string.Format("{0} selecionados", valores.Length);
                            else
                                TextEdit.Text = string.Format("{0} selecionado", valores.Length);

                            p.Valor = valores;
                            BtnSelec.BackgroundImage = Resources.IconRemoverGridCinza;
                        }
                    }
                    else
                    {
                        p.Valor = null;
                        BtnSelec.BackgroundImage = Resources.IconBuscarGrid;
                        TextEdit.Text = "Nenhum selecionado";
                    }
                };

                // A company parameter with no value starts with the currently selected company's
                // id as its only item.
                if (p.Valor == null)
                {
                    if (p.Empresa)
                    {
                        p.Valor = new string[] { ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa };
                        TextEdit.Text = "1 selecionado";
                        BtnSelec.BackgroundImage = Resources.IconRemoverGridCinza;
                    }
                }
                else
                {
                    string[] valor = null;

                    // A Valor read from JSON arrives as a JArray and is converted through its JSON
                    // text; for example, ["1","2"] becomes a string[] of two items and the box
                    // shows "2 selecionados". Any other Valor must already be a string[].
                    if (p.Valor.GetType() == typeof(JArray))
                        valor = JsonConvert.DeserializeObject<string[]>(string.Format("{0}", p.Valor));
                    else valor = (string[])p.Valor;

                    p.Valor = valor;

                    if (valor != null && valor?.Length > 1)
                        TextEdit.Text = string.Format("{0} selecionados", valor.Length);
                    else
                        TextEdit.Text = string.Format("{0} selecionado", valor.Length);

                    BtnSelec.BackgroundImage = Resources.IconRemoverGridCinza;
                }

                panel.Controls.Add(BtnSelec);
                // The button is not docked, so its fixed Location places it at x=280, over the
                // docked text box.
                BtnSelec.Location = new Point(280, 2);
                panel.Controls.Add(TextEdit);

                return panel;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Shows FormSelecaoGeral modally and returns its ListaRetorno, or null when that list is
        /// null or an error occurs.
        /// </summary>
        private static object[] AbrirSelecionar(ParametroRelatorio p)
        {
            try
            {
                var formSelecao = new FormSelecaoGeral(p);
                formSelecao.ShowDialog();

                if (formSelecao.ListaRetorno == null) return null;
                return formSelecao.ListaRetorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Wraps GerarTextEdit's box in the group from GerarGpEdit, docked right at 200 px wide.
        /// The cast relies on GerarTextEdit returning a TextBox; if it returned null, setting its
        /// properties throws and this method returns null.
        /// </summary>
        public static Control GerarGpTextEdit(this ParametroRelatorio p,
                                              int index,
                                              EventHandler funcaoEdicao)
        {
            try
            {
                var gp = GerarGpEdit(p,index, funcaoEdicao);

                TextBox TextEdit = (TextBox)GerarTextEdit(p);
                TextEdit.Dock = DockStyle.Right;
                TextEdit.Size = new Size(200, 45);
                TextEdit.Font = new Font("Segoe WP", 11f);

                gp.Controls.Add(TextEdit);
                return gp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }

        }

        /// <summary>
        /// Same wrapping for the date picker, but it always shows the checkbox, even when
        /// RegraDate_Obrigatorio is true, so the date can be unchecked to null here.
        /// </summary>
        public static Control GerarGpDateEdit(this ParametroRelatorio p,
                                              int index,
                                              EventHandler funcaoEdicao)
        {
            try
            {
                var gp = GerarGpEdit(p, index, funcaoEdicao);

                var DateEdit = (DateTimePicker)GerarDateEdit(p);
                DateEdit.ShowCheckBox = true;
                DateEdit.Dock = DockStyle.Right;
                DateEdit.Size = new Size(200, 45);
                DateEdit.Font = new Font("Segoe WP", 11f);
                DateEdit.Format = DateTimePickerFormat.Short;
                gp.Controls.Add(DateEdit);
                return gp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Same wrapping for the numeric input, docked right at 200 px wide; the range and decimals
        /// set by GerarNumberEdit are kept.
        /// </summary>
        public static Control GerarGpNumberEdit(this ParametroRelatorio p,
                                                int index,
                                                EventHandler funcaoEdicao)
        {
            try
            {
                var gp = GerarGpEdit(p, index, funcaoEdicao);

                var NumberEdit = (NumericUpDown)GerarNumberEdit(p);
                NumberEdit.Dock = DockStyle.Right;
                NumberEdit.Size = new Size(200, 45);
                NumberEdit.AutoSize = false;
                NumberEdit.TextAlign = HorizontalAlignment.Right;
                gp.Controls.Add(NumberEdit);
                return gp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Same wrapping for the three-state button. AutoSize is set twice, and the later value of
        /// false is the one that stays.
        /// </summary>
        public static Control GerarGpCheckEdit(this ParametroRelatorio p,
                                               int index,
                                               EventHandler funcaoEdicao)
        {
            try
            {
                var gp = GerarGpEdit(p, index, funcaoEdicao);

                var CheckEdit = (Button)GerarCheckEdit(p);
                CheckEdit.Size = new Size(200, 5);
                CheckEdit.Dock = DockStyle.Right;
                CheckEdit.Location = new Point(250, 18);
                CheckEdit.AutoSize = true;
                CheckEdit.Margin = new Padding(0, 0, 0, 0);
                CheckEdit.Padding = new Padding(0, 0, 0, 0);
                CheckEdit.AutoSize = false;
                CheckEdit.TextAlign = ContentAlignment.MiddleCenter;
                CheckEdit.Font = new Font("Segoe WP", 10f, FontStyle.Bold);
                CheckEdit.FlatStyle = FlatStyle.Flat;
                CheckEdit.ForeColor = Color.White;
                CheckEdit.FlatAppearance.BorderSize = 0;
                gp.Controls.Add(CheckEdit);
                return gp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Works like GerarSelectEdit but opens FormEditarSelect. A company parameter always has
        /// its Valor replaced by the selected company's id; for any other parameter, the text
        /// starts as "Nada selecionado" whatever p.Valor holds.
        /// </summary>
        public static Control GerarGpSelectEdit(this ParametroRelatorio p,
                                               int index,
                                               EventHandler funcaoEdicao)
        {
            try
            {
                var gp = GerarGpEdit(p, index, funcaoEdicao);

                Panel panel = new Panel();

                panel.Dock = DockStyle.Fill;

                var TextEdit = new TextBox()
                {
                    Name = p.Nome,
                    Size = new Size(200, 45),
                    Dock = DockStyle.Right,
                    Font = new Font("Segoe UI", 9f),
                    Enabled = false,
                    Text = "Nada selecionado",
                    MaxLength = p.RegraTexto_Maximo ?? 5000
                };


                var BtnSelec = new Button()
                {
                    BackColor = Color.White,
                    BackgroundImageLayout = ImageLayout.Center,
                    Size = new Size(20,19),
                    BackgroundImage = Resources.IconBuscarGrid
                };
                BtnSelec.FlatAppearance.BorderSize = 0;
                BtnSelec.FlatStyle = FlatStyle.Flat;
                BtnSelec.TabIndex = 6;
                BtnSelec.UseVisualStyleBackColor = false;
                BtnSelec.Click += (sender, e) =>
                {
                    if (p.Empresa)
                        if (!ValidarAcesso.ValidarFuncao("RELATORIO-FILTRAR-EMPRESA", "F", false)) return;

                    if (p.Valor == null)
                    {
                        var valores = AbrirSelecionarEdit(p);

                        if (valores != null)
                        {
                            if (valores.Length > 1)
                                TextEdit.Text = string.Format("{0} selecionados", valores.Length);
                            else
                                TextEdit.Text = string.Format("{0} selecionado", valores.Length);

                            p.Valor = valores;
                            BtnSelec.BackgroundImage = Resources.IconRemoverGridCinza;
                        }
                    }
                    else
                    {
                        p.Valor = null;
                        BtnSelec.BackgroundImage = Resources.IconBuscarGrid;
                        TextEdit.Text = "Nenhum selecionado";
                    }
                };

                if (p.Empresa)
                {
                    p.Valor = new string[] { ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa };
                    TextEdit.Text = "1 selecionado";
                    BtnSelec.BackgroundImage = Resources.IconRemoverGridCinza;
                }

                panel.Controls.Add(BtnSelec);
                // The smaller button is placed at x=412, inside the 200 px text box docked to the
                // right.
                BtnSelec.Location = new Point(412, 2);
                panel.Controls.Add(TextEdit);

                gp.Controls.Add(panel);
                return gp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Same as AbrirSelecionar, but it opens FormEditarSelect and returns its ListaRetorno, or
        /// null.
        /// </summary>
        private static object[] AbrirSelecionarEdit(ParametroRelatorio p)
        {
            try
            {
                var formSelecao = new FormEditarSelect(p);
                formSelecao.ShowDialog();

                if (formSelecao.ListaRetorno == null) return null;
                return formSelecao.ListaRetorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the GroupBox shared by the GerarGp* methods: it is titled with p.Nome and placed
        /// at y = 50 × index (index 3 gives y=150). Editar and Remover both carry p.Indice in Tag
        /// and share the same funcaoEdicao handler, so that handler has to tell the buttons apart
        /// through its sender.
        /// </summary>
        static Control GerarGpEdit(this ParametroRelatorio p, int index, EventHandler funcaoEdicao)
        {
            try
            {
                var gp = new GroupBox()
                {
                    AllowDrop = true,
                    Dock = DockStyle.Top,
                    Size = new Size(100, 50),
                    Text = p.Nome,
                    Font = new Font("Segoe UI", 7f),
                    Padding = new Padding(5, 5, 5, 5),
                    Location = new Point(1, 50 * index)
                };

                var btnEditar = new Button()
                {
                    Text = "Editar",
                    Dock = DockStyle.Left,
                    Size = new Size(100, 60),
                    Font = new Font("Segoe UI", 9f),
                    Tag = p.Indice
                };
                btnEditar.Click += funcaoEdicao;
                btnEditar.FlatStyle = FlatStyle.Flat;
                btnEditar.FlatAppearance.BorderSize = 1;
                btnEditar.BackColor = Color.White;
                btnEditar.ForeColor = Color.FromArgb(41, 128, 185);

                var btnRemover = new Button()
                {
                    Text = "Remover",
                    Dock = DockStyle.Left,
                    Size = new Size(100, 60),
                    Font = new Font("Segoe UI", 9f),
                    Tag = p.Indice
                };
                btnRemover.FlatStyle = FlatStyle.Flat;
                btnRemover.FlatAppearance.BorderSize = 1;
                btnRemover.BackColor = Color.White;
                btnRemover.ForeColor = Color.IndianRed;
                btnRemover.Click += funcaoEdicao;

                // Both buttons are docked left inside the group, leaving the right side for the
                // input control that the caller adds.
                gp.Controls.Add(btnEditar);
                gp.Controls.Add(btnRemover);
                return gp;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

      
        #endregion
    }
}
