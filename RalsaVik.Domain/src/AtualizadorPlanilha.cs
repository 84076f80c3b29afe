/*
 * Reads sales and reference CSV exports from a folder picked by machine name and forwards them
 * through the web service client. StartOnline parses a date range from an underscore-separated
 * request string and, for each month or day, reads the matching file and hands its lines to Start,
 * which sends them in one SendFile call; monthly runs also call StartMesI9. StartMesI9 folds every
 * daily sales file of a month into one shared FileI9 accumulator through GetFilei9. StartI9 then
 * groups those totals by year, month and store, saves a log to obtain a handle, and sends the
 * daily totals, department rows and seller rows, the last two in batches of at most 100.
 */
using RalsaVik.Domain.WsVeldaLio;
using PrireLor.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;
using System.Reflection;

namespace RalsaVik.Domain
{
    public class AtualizadorPlanilha
    {


        /// <summary>
        /// Fields 1–3 of the split request are the start day, month and year, and fields 4–6 are
        /// the end date; field 0 is ignored. For example, "impmensal_01_03_2019_01_05_2019" gives 1
        /// March to 1 May 2019. The mode is chosen by a case-insensitive substring anywhere in the
        /// string, and a string with neither mode does nothing. Too few fields throw
        /// IndexOutOfRangeException, and an impossible date throws ArgumentOutOfRangeException.
        /// </summary>
        public static void StartOnline(string chave, string dados)
        {

            // Both folder strings end with a separator because file names are appended by plain
            // concatenation, not Path.Combine.
            string file = Environment.MachineName == "SRVHP" ? @"D:\Documentos\Veldalio\Clientes\Torvofen BH\agosto\" : @"\\192.168.1.100\hd\integral\controplan\";
            string[] req = dados.Split('_');
            int di = Convert.ToInt32(req[1]);
            int mi = Convert.ToInt32(req[2]);
            int yi = Convert.ToInt32(req[3]);

            DateTime dti = new DateTime(yi, mi, di);

            int df = Convert.ToInt32(req[4]);
            int mf = Convert.ToInt32(req[5]);
            int yf = Convert.ToInt32(req[6]);


            DateTime dtf = new DateTime(yf, mf, df);
            if (dados.ToLower().IndexOf("impmensal") > -1)
            {
                // The day of month carries over from the start date, and AddMonths clamps it: 31
                // January becomes 28 February, then 28 March. The end day also matters: a run from
                // 15 March to 10 May covers only March and April, because 15 May is past the end
                // date.
                for (DateTime dt = dti; dt <= dtf; dt = dt.AddMonths(1))
                {
                    string fi = "";
                    // The loop counts down from 31, so the latest-dated file of the month wins;
                    // ref-032019-28 is taken before ref-032019-15. Day numbers the month lacks are
                    // tried too and simply don't exist.
                    for (int i = 31; i > 0; i--)
                    {
                        string f = file + String.Format("ref-{0}-{1}.csv", dt.ToString("MMyyyy"), i.ToString().PadLeft(2, '0')   );
                        if (File.Exists(f))
                        {
                            fi = f;
                            break;

                        }
                    }
                    // A month with no reference file aborts the whole run, after the earlier
                    // months have already been sent.
                    if (String.IsNullOrWhiteSpace(fi))
                        throw new ApplicationException("Arquivo ref não encontrado");

                    // Manual form makes Start rethrow any failure to the caller instead of
                    // reporting it.
                    Start(chave, File.ReadAllLines(fi), eFormaIntegracao.Manual);
                    StartMesI9(chave, eFormaIntegracao.Manual, dt.Month, dt.Year);
                }
            }

            else if (dados.ToLower().IndexOf("impdiaria") > -1)
            {
                // In daily mode a missing dia-ddMMyy.CSV is skipped silently, and the monthly
                // sales step is not run.
                for (DateTime dt = dti; dt <= dtf; dt = dt.AddDays(1))
                {
                    string fl = file + String.Format("dia-{0}.CSV", dt.ToString("ddMMyy"));
                    if (File.Exists(fl))
                        Start(chave, File.ReadAllLines(fl), eFormaIntegracao.Manual);

                }
            }


        }
        /// <summary>
        /// All lines go in a single request together with the station name, assembly version and
        /// form. On failure a non-automatic run rethrows. An automatic run reports the full
        /// exception text through SendErro and swallows any error from that report, so it never
        /// throws from here.
        /// </summary>
        public static void Start(string chave, string[] arquivo, eFormaIntegracao forma)
        {
            IntegracaoClient client = GetWs();
            string versao = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            try
            {
                SendFileRequest req = new SendFileRequest()
                {
                    Chave = chave
                         ,
                    Arquivo = arquivo
                         ,
                    Estacao = Environment.MachineName
                         ,
                    Versao = versao
                         ,
                    Forma = forma.ToString()
                };


                SendFileResponse ret = client.SendFile(req);
                // An unsuccessful reply is turned into an exception so it takes the same catch
                // path as a transport failure.
                if (!ret.Sucesso)
                    throw new ApplicationException(ret.Erro);
            }
            catch (Exception e)
            {
                if (forma != eFormaIntegracao.Automatica)
                    throw;

                try
                {
                    client.SendErro(chave, Environment.MachineName, versao, forma.ToString(), e.ToString());
                }
                catch (Exception)
                { }
            }
        }

        public static void StartMesI9(string chave, eFormaIntegracao forma, int mes, int ano)
        {
            DateTime dt = new DateTime(ano, mes, 1);

            string dir = Environment.MachineName == "SRVHP" ? @"D:\Documentos\Veldalio\Clientes\Torvofen BH\agosto\" : @"\\192.168.1.100\hd\integral\I9VENDAS\";

            List<string> f = new List<string>();
            for (int day = 1; day <= 31; day++)
            {
                // The name uses the last two digits of the year taken as a substring: day 5, month
                // 3, year 2019 gives "050319", so the file is VEN-050319-050319.CSV.
                string data = day.ToString().PadLeft(2, '0') + mes.ToString().PadLeft(2, '0') + ano.ToString().PadLeft(2, '0').Substring(2, 2);
                string fi = Path.Combine(dir, "VEN-" + data + "-" + data + ".CSV");
                if (File.Exists(fi))
                {
                    f.Add(fi);
                }
            }

            // On one machine the files found above are discarded and a fixed list is used instead.
            if (Environment.MachineName == "SRVHP")
            {
                f = new List<string>() {
                    @"D:\Documentos\Veldalio\Clientes\Torvofen BH\ven-011118-201118.csv",
                    @"D:\Documentos\Veldalio\Clientes\Torvofen BH\ven-011118-201118.csv"
};
            }



            // One accumulator is shared by every file, so rows from different days with the same
            // keys add into the same entries.
            FileI9 file = new FileI9();

            foreach (var c in f)
            {
                string[] lines = File.ReadAllLines(c);

                GetFilei9(lines, file);
            }
            // This runs even when no file was found; StartI9 then saves a log with no periods and
            // sends nothing else.
            StartI9(chave, forma, file);
        }
        /// <summary>
        /// The log's period list comes only from the department groups, one entry per year, month
        /// and store. The handle SaveLog returns is passed to every SendFileI9 call to tie those
        /// calls to the log.
        /// </summary>
        public static void StartI9(string chave, eFormaIntegracao forma, FileI9 dados)
        {
            IntegracaoClient client = GetWs();
            string versao = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            LogRequest logRequest = new LogRequest()
            {
                Chave = chave
                         ,
                Estacao = Environment.MachineName
                         ,
                Versao = versao
                         ,
                Forma = forma.ToString()
            };

            List<LogRequestDet> ld = new List<LogRequestDet>();

            // GroupBy is deferred, so each foreach below evaluates the grouping again over the
            // current lists.
            var vendas = dados.Vendas.GroupBy(x => new { x.Ano, x.Mes, x.Loja });
            var departamento = dados.Departamento.GroupBy(x => new { x.Ano, x.Mes, x.Loja });
            var vendedor = dados.Vendedor.GroupBy(x => new { x.Ano, x.Mes, x.Loja });

            foreach (var d in departamento)
            {
                LogRequestDet ldet = ld.FirstOrDefault(x => x.Mes == d.Key.Mes && x.Ano == d.Key.Ano && x.CdLoja == d.Key.Loja);
                if (ldet == null)
                    ld.Add(new LogRequestDet() { Ano = d.Key.Ano, Mes = d.Key.Mes, CdLoja = d.Key.Loja });
            }


            logRequest.Periodos = ld.ToArray();
            var ret = client.SaveLog(logRequest);


            //ENVIO DOS TOTAIS DE VENDAS
            foreach (var env in vendas)
            {
                RalsaVik.Domain.WsVeldaLio.SendFileI9Request fr = new RalsaVik.Domain.WsVeldaLio.SendFileI9Request();
                // Each store-month sends one request whose extra data is the sales sum, the
                // item-count sum and the number of daily records, which is the number of days with
                // sales. It uses the name "mes" and always passes false as the final flag.
                fr.OutrosDados = new object[] { env.Sum(x => x.Vendas), env.Sum(x => x.QtdItens), env.Count() };
                List<SendFileI9Request> fl = new List<SendFileI9Request>() { fr };

                client.SendFileI9(fl.ToArray(), logRequest.Chave, ret, "mes", env.Key.Mes, env.Key.Ano, env.Key.Loja, false);
            }

            List<FileI9Env> lvnd = new List<FileI9Env>();
            string nome = "Departamento";
            foreach (var env in departamento)
            {
                FileI9Env envio = new FileI9Env() { Loja = env.Key.Loja, Mes = env.Key.Mes, Ano = env.Key.Ano, Nome = nome };
                foreach (var fr in env)
                {
                    envio.Info.Add(new RalsaVik.Domain.WsVeldaLio.SendFileI9Request() { CodigoN1 = fr.CodigoN1, NomeN1 = fr.NomeN1, CodigoN2 = fr.CodigoN2, NomeN2 = fr.NomeN2, CodigoN3 = fr.CodigoN3, NomeN3 = fr.NomeN3, Vendas = fr.Vendas });
                    // Rows are cut into batches of 100. For example, 250 department rows for one
                    // store-month give batches of 100, 100 and 50. The remainder is added only
                    // when it is non-empty, so exactly 200 rows give two batches, not three.
                    if (envio.Info.Count >= 100)
                    {
                        lvnd.Add(envio);
                        envio = new FileI9Env() {Loja = env.Key.Loja, Mes = env.Key.Mes, Ano = env.Key.Ano, Nome = nome };
                    }
                }
                if (envio.Info.Count > 0)
                    lvnd.Add(envio);
            }

            for (int i = 0; i < lvnd.Count; i++)
            {
                var env = lvnd[i];
                // Batches of one store-month sit next to each other in the list, so final is true
                // only on the last batch of each run: 100, 100, 50 are flagged false, false, true.
                // The i == Count - 1 test comes first, so the code never reads past the end of the
                // list.
                bool final = i == lvnd.Count - 1 || env.Loja != lvnd[i + 1].Loja || env.Mes != lvnd[i + 1].Mes || env.Ano != lvnd[i + 1].Ano;
                client.SendFileI9(env.Info.ToArray(), logRequest.Chave, ret, env.Nome, env.Mes, env.Ano, env.Loja, final);
            }


            lvnd = new List<FileI9Env>();
            nome = "Vendedor";
            foreach (var env in vendedor)
            {
                FileI9Env envio = new FileI9Env() { Loja = env.Key.Loja, Mes = env.Key.Mes, Ano = env.Key.Ano, Nome = nome };
                foreach (var fr in env)
                {
                    // Seller batches follow the same scheme but carry only the code, name and
                    // sales.
                    envio.Info.Add(new RalsaVik.Domain.WsVeldaLio.SendFileI9Request() { CodigoN1 = fr.CodigoN1, NomeN1 = fr.NomeN1, Vendas = fr.Vendas });
                    if (envio.Info.Count >= 100)
                    {
                        lvnd.Add(envio);
                        envio = new FileI9Env() { Loja = env.Key.Loja, Mes = env.Key.Mes, Ano = env.Key.Ano, Nome = nome };
                    }
                }
                if (envio.Info.Count > 0)
                    lvnd.Add(envio);
            }

            for (int i = 0; i < lvnd.Count; i++)
            {
                var env = lvnd[i];
                bool final = i == lvnd.Count - 1 || env.Loja != lvnd[i + 1].Loja || env.Mes != lvnd[i + 1].Mes || env.Ano != lvnd[i + 1].Ano;
                client.SendFileI9(env.Info.ToArray(), logRequest.Chave, ret, env.Nome, env.Mes, env.Ano, env.Loja, final);
            }

        }
        public static void GetFilei9(string[] dados, FileI9 file)
        {
            CultureInfo ci = new CultureInfo("pt-BR");
            // Under pt-BR, "1.234,56" parses as 1234.56, because '.' is the group separator there.
            ci.NumberFormat.NumberDecimalSeparator = ",";

            for (int i = 0; i < dados.Length; i++)
            {
                if (i == 0)
                    continue;

                if (String.IsNullOrWhiteSpace(dados[i]))
                    continue;


                string[] vals = dados[i].Split(';');

                //DADOS QUE PRECISAM SER TRADUZIDOS

                string loja = vals[0].Trim();

                // Column 17 must be dd/MM/yy, and 2000 is added to the year, so "05/03/19" becomes
                // 2019.
                string[] data = vals[17].Split('/');

                int dia = Convert.ToInt32(data[0]);
                int mes = Convert.ToInt32(data[1]);
                int ano = Convert.ToInt32(data[2]) + 2000;

                string cdVendedor = vals[3].Trim();
                string nVendedor = vals[4].Trim();

                string cdDep = vals[19].Trim();
                string nDep = vals[20].Trim();

                string cdCat = vals[21].Trim();
                string nCat = vals[22].Trim();

                string cdSubCat = vals[23].Trim();
                string nSubCat = vals[24].Trim();

                decimal vendas = Convert.ToDecimal(vals[13], ci);
                decimal count = Convert.ToDecimal(vals[11], ci);

                FileI9Dados fd = file.Departamento.FirstOrDefault(x => x.Loja == loja && x.Mes == mes && x.Ano == ano && x.CodigoN1 == cdDep && x.CodigoN2 == cdCat && x.CodigoN3 == cdSubCat);
                if (fd == null)
                {
                    fd = new FileI9Dados() { Loja = loja, Mes = mes, Ano = ano, CodigoN1 = cdDep, NomeN1 = nDep, CodigoN2 = cdCat, NomeN2 = nCat, CodigoN3 = cdSubCat, NomeN3 = nSubCat };
                    file.Departamento.Add(fd);
                }
                fd.Vendas += vendas;

                FileI9Dados fv = file.Vendedor.FirstOrDefault(x => x.Loja == loja && x.Mes == mes && x.Ano == ano && x.CodigoN1 == cdVendedor);
                if (fv == null)
                {
                    fv = new FileI9Dados() { Loja = loja, Mes = mes, Ano = ano, CodigoN1 = cdVendedor, NomeN1 = nVendedor };
                    file.Vendedor.Add(fv);
                }
                fv.Vendas += vendas;

                FileI9DadosVenda fvc = file.Vendas.FirstOrDefault(x => x.Loja == loja && x.Mes == mes && x.Ano == ano && x.Dia == dia);
                if (fvc == null)
                {
                    fvc = new FileI9DadosVenda() { Loja = loja, Mes = mes, Ano = ano, Dia = dia };
                    file.Vendas.Add(fvc);
                }
                fvc.Vendas += vendas;
                // Convert.ToInt32 on a decimal rounds half to even, so a count of 2,5 adds 2 and
                // 3,5 adds 4.
                fvc.QtdItens += Convert.ToInt32(count);

            }


        }
        /// <summary>
        /// Every client comes from IntegracaoUteis.GetWs with a null argument.
        /// </summary>
        static IntegracaoClient GetWs()
        {
            return IntegracaoUteis.GetWs(null);
        }
    }


    }
