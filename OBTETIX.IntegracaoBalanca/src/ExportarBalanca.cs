/*
 * Exports the products marked for scales to text files that three scale brands load.
 * GerarTXTIntegracao reads the product list and can lower each product's PrecoPromocao to its best
 * active promotion. It then builds one fixed-width line per product for each brand through
 * RetornarLinhaProduto, plus a Filizola sector line through RetornarLinhaSetor. The buffers are
 * written into the brand folders that Diretorio gives, while a wait screen is shown.
 * GerarLayoutBalancaAsync runs the same export on a thread-pool thread.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace OBTETIX.IntegracaoBalanca
{
    public class ExportarBalanca : IIntegracaoBalanca
    {
        /// <summary>
        /// The task yields 1 once the export finishes. GerarTXTIntegracao logs and swallows its own
        /// exceptions, so the result is 1 even when no file was written. This catch only sees
        /// exceptions thrown while scheduling the task, not those raised inside it.
        /// </summary>
        public Task<int> GerarLayoutBalancaAsync()
        {
            try
            {
                return Task.Run(() =>
                {
                    GerarTXTIntegracao();

                    return 1;
                });
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        public void GerarTXTIntegracao()
        {
            try
            {
                // The wait screen is closed both after the files are written and in the catch, so
                // either way out of the method closes it.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando arquivo...", false);
                // There is one buffer per output file. All are filled in the same loop, so every
                // file lists the products in the same order.
                StringBuilder strBFilizola = new StringBuilder();
                StringBuilder strBSetor = new StringBuilder();
                StringBuilder strBToledo = new StringBuilder();
                StringBuilder strBUrano = new StringBuilder();

                List<dynamic> prods = new Produto().GetListaProdutosBalanca();
                // With no products the buffers stay empty and the files below are still written,
                // replacing any earlier export with empty content.
                if (prods?.Count > 0)
                {
                    // An unset option counts as enabled.
                    var usarPromocao = ConfiguracaoSistema._configuracoes.UsarPrecoPromocaoBalanca ?? true;
                    List<dynamic> promoprods = new Produto().GetListaProdutosPromocaoBalanca();
                    if (usarPromocao && promoprods?.Count > 0)
                    {
                        // Drops promotions flagged inactive at the company, item or promotion
                        // level, where null counts as active. It also drops those whose end is not
                        // after the current moment.
                        promoprods = promoprods.Where(x => !(x.PromoEmpInativo ?? false)).ToList();
                        promoprods = promoprods.Where(x => !(x.PromoItemInativo ?? false)).ToList();
                        promoprods = promoprods.Where(x => !(x.PromoInativo ?? false)).ToList();
                        promoprods = promoprods.Where(x => x.DataFimPromocao > DateTime.Now).ToList();

                        if (promoprods?.Count > 0)
                        {
                            foreach (var produto in prods)
                            {
                                // Picks the cheapest remaining promotion for this product's
                                // Codigo. Math.Min keeps the price at or below PrecoVenda: with
                                // PrecoVenda 10 and promotions at 8 and 9 it becomes 8, and with a
                                // single promotion at 12, or none, it stays 10.
                                var promo = promoprods
                                    .Where(x => x.Codigo == produto.Codigo)
                                    .ToList()
                                    .OrderBy(x => x.PrecoPromocao)
                                    .FirstOrDefault();

                                produto.PrecoPromocao = Math.Min(produto.PrecoVenda, promo?.PrecoPromocao ?? produto.PrecoVenda);
                            }
                        }
                    }
                    // i is the product's zero-based position, used as the sector index in
                    // SETORTXT.TXT.
                    var i = 0;
                    foreach (var prod in prods)
                    {
                        strBFilizola.AppendLine(RetornarLinhaProduto(prod, EnumBalanca.Filizola));

                        strBSetor.AppendLine(RetornarLinhaSetor(prod, i, EnumBalanca.Filizola));

                        strBToledo.AppendLine(RetornarLinhaProduto(prod, EnumBalanca.Toledo));

                        // This uses Append, not AppendLine, because each Urano line already ends
                        // with CR LF. A failed Urano line adds nothing, while a failed Filizola or
                        // Toledo line leaves a blank line.
                        strBUrano.Append(RetornarLinhaProduto(prod, EnumBalanca.Urano));

                        i++;
                    }
                }

                var filizola = Diretorio(EnumBalanca.Filizola);
                if (!Directory.Exists(filizola))
                {
                    Directory.CreateDirectory(filizola);
                }

                // Filizola gets both the product file and the sector file. WriteAllText replaces
                // files that already exist.
                File.WriteAllText(Path.Combine(filizola, "CADTXT.TXT"), strBFilizola.ToString());
                File.WriteAllText(Path.Combine(filizola, "SETORTXT.TXT"), strBSetor.ToString());

                var toledo = Diretorio(EnumBalanca.Toledo);
                if (!Directory.Exists(toledo))
                {
                    Directory.CreateDirectory(toledo);
                }

                File.WriteAllText(Path.Combine(toledo, "TXITENS.TXT"), strBToledo.ToString());

                var urano = Diretorio(EnumBalanca.Urano);
                if (!Directory.Exists(urano))
                {
                    Directory.CreateDirectory(urano);
                }

                File.WriteAllText(Path.Combine(urano, "Produtos.txt"), strBUrano.ToString());

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// The folder that the brand's scale software loads its file from: C:\FILIZOLA, C:\TOLEDO or
        /// C:\URANO, or that folder under the root that the setting DiretorioBalanca (appSettings) names.
        /// </summary>
        public static string Diretorio(EnumBalanca balanca)
        {
            return Path.Combine(ConfigurationManager.AppSettings["DiretorioBalanca"] ?? @"C:\", balanca.ToString().ToUpperInvariant());
        }

        private static string RetornarLinhaProduto(dynamic prod, EnumBalanca enumbalanca)
        {
            try
            {
                // The configured default department takes precedence. When it is unset or 0, the
                // department is the two characters at positions 8 and 9 of idSubGrupo's text. This
                // runs before any brand branch, so a too-short idSubGrupo makes the call log and
                // return an empty string for every brand.
                var setor = (ConfiguracaoSistema.ConfiguracaoGeralSistema?.DepartamentoPadraoToledo).GetValueOrDefault().ToString();

                if (setor == "0")
                {
                    setor = prod.idSubGrupo.ToString().Substring(8, 2);
                }

                var linharetorno = string.Empty;

                if (enumbalanca == EnumBalanca.Filizola)
                {
                    var codigo = prod.Chamada.ToString().PadLeft(6, '0');
                    // U marks products with no decimal places (sold by unit), P marks the others.
                    var peso = prod.CasasDecimais == 0 ? "U" : "P";
                    // After RemoveAccents the name is padded or cut to exactly 22 characters.
                    var descricao = ((string)prod.Descricao).RemoveAccents().PadRight(22, ' ').Substring(0, 22);
                    // The price in cents, whatever the culture and the scale the database gives it
                    // with: 12,5 (or 12,5000) becomes "1250" padded to "0001250".
                    var preco = ((decimal)(prod.PrecoPromocao > 0 ? prod.PrecoPromocao : prod.PrecoVenda)).ToString("0.00", CultureInfo.InvariantCulture).Replace(".", "").PadLeft(7, '0');
                    // DiasValidadeBalanca, with null read as 0, is zero-padded to three digits: 45
                    // becomes "045" and null becomes "000".
                    var dias = (int)(prod.DiasValidadeBalanca ?? 0) != 0
                        ? ((int)(prod.DiasValidadeBalanca ?? 0)).ToString()
                        : "0";

                    dias = dias.PadLeft(3, '0');

                    // The record is 39 characters wide when price and days fit their widths: code
                    // 6, type 1, name 22, price 7, days 3.
                    linharetorno = codigo + peso + descricao + preco + dias;
                }

                if (enumbalanca == EnumBalanca.Toledo)
                {
                    // The department is written twice at the start of the record.
                    var departamento = setor.ToString().PadLeft(2, '0');
                    var codigo = prod.Chamada.ToString().PadLeft(6, '0');
                    // Toledo codes the type as a digit: 1 for products with no decimal places, 0
                    // for the others.
                    var peso = prod.CasasDecimais == 0 ? "1" : "0";
                    var descricao = ((string)prod.Descricao).RemoveAccents().ToString().PadRight(25, ' ').Substring(0, 25);
                    // This uses the same cents encoding as Filizola but six digits wide, so 12,5
                    // becomes "001250".
                    var preco = ((decimal)(prod.PrecoPromocao > 0 ? prod.PrecoPromocao : prod.PrecoVenda)).ToString("0.00", CultureInfo.InvariantCulture).Replace(".", "").PadLeft(6, '0');
                    var dias = (int)(prod.DiasValidadeBalanca ?? 0) != 0
                        ? ((int)(prod.DiasValidadeBalanca ?? 0)).ToString()
                        : "0";
                    dias = dias.PadLeft(3, '0');

                    // Blank extra-description fields, 25 spaces plus five of 50, fill out the
                    // record. That gives 320 characters when every field fits.
                    var descAdicional1 = string.Empty.PadLeft(25, ' ');
                    var descAdicional2 = string.Empty.PadLeft(50, ' ');
                    var descAdicional3 = string.Empty.PadLeft(50, ' ');
                    var descAdicional4 = string.Empty.PadLeft(50, ' ');
                    var descAdicional5 = string.Empty.PadLeft(50, ' ');
                    var descAdicional6 = string.Empty.PadLeft(50, ' ');

                    linharetorno = departamento + departamento + peso + codigo + preco + dias + descricao + descAdicional1 + descAdicional2 + descAdicional3 + descAdicional4 + descAdicional5 + descAdicional6;
                }

                if (enumbalanca == EnumBalanca.Urano)
                {
                    var codigo = prod.Chamada.ToString().PadLeft(6, '0');
                    var peso = prod.CasasDecimais == 0 ? "U" : "P";
                    var descricao = ((string)prod.Descricao).RemoveAccents().ToString().PadRight(30, ' ').Substring(0, 30);
                    // Urano keeps the decimal mark, as a dot, with two decimals. Example: 12,5
                    // becomes "000012.50".
                    var preco = ((decimal)(prod.PrecoPromocao > 0 ? prod.PrecoPromocao : prod.PrecoVenda)).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(9, '0');

                    var dias = (int)(prod.DiasValidadeBalanca ?? 0) != 0
                        ? ((int)(prod.DiasValidadeBalanca ?? 0)).ToString()
                        : "0";

                    // Urano uses four digits for days, so 45 becomes "0045".
                    dias = dias.PadLeft(4, '0');

                    var strPacote = codigo + peso + descricao + preco + dias + "V00000000000000000000000000000000";

                    byte[] strInt = System.Text.Encoding.ASCII.GetBytes(strPacote);

                    // The checksum is the sum of the packet's ASCII byte values in lowercase
                    // hexadecimal, left-padded to four digits: a sum of 3000 becomes "0bb8".
                    // Encoding.ASCII turns any non-ASCII character into '?', which is counted as
                    // such.
                    var checksum = strInt.Sum(a => a).ToString("X").ToLower().PadLeft(4, '0');

                    // The packet and checksum are framed by fixed control bytes, 16 and 2 before
                    // and 3 after, and the line ends with CR LF.
                    linharetorno =
                        System.Text.Encoding.ASCII.GetString(new byte[] { 16 }) +
                        System.Text.Encoding.ASCII.GetString(new byte[] { 2 }) +
                        strPacote +
                        checksum +
                        System.Text.Encoding.ASCII.GetString(new byte[] { 3 }) +
                        System.Text.Encoding.ASCII.GetString(new byte[] { 13 }) +
                        System.Text.Encoding.ASCII.GetString(new byte[] { 10 });
                }
                return linharetorno;
            }
            catch (Exception ex)
            {
                // A failure here costs only this product's line for this brand, and the caller's
                // loop goes on with the next call.
                LogPdv.Instance.Error(ex);
                return "";
            }
        }

        private static string RetornarLinhaSetor(dynamic prod, int indice, EnumBalanca enumbalanca)
        {
            try
            {
                var strretorno = string.Empty;

                if (enumbalanca == EnumBalanca.Filizola)
                {
                    var codigo = prod.Chamada.ToString().PadLeft(6, '0');
                    // The subgroup name is padded on the left to 12 characters, so short names
                    // come out right-aligned and longer ones keep their first 12 characters.
                    var descricao = ((string)prod.DescricaoSubGrupo).RemoveAccents().ToString().PadLeft(12, ' ').Substring(0, 12);

                    // The same index is written in two widths: position 7 gives "0007" and "007".
                    var indstr = indice.ToString().PadLeft(4, '0');
                    var indstr1 = indice.ToString().PadLeft(3, '0');

                    // The record is 25 characters wide while the code fits in 6 digits and the
                    // index in 3.
                    strretorno = descricao + codigo + indstr + indstr1;
                }

                return strretorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return "";
            }
        }
    }
}
