/*
 * Keeps one PBM settings row per company, with a group of prefixed properties for each
 * authenticator and two Geral_ values. GetEmpresa and ValidarConfiguracao both find the row by
 * idEmpresa; ValidarConfiguracao also creates it from a default template through Post when it is
 * missing, so once it returns a non-null result the company has a row. Post fills in a generated
 * id and retries on a primary-key clash, and Put writes the whole instance back by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;

namespace OBTETIX.Model.ModelPBM
{
    public class ConfiguracaoPBM
    {
        public string IdConfiguracaoPBM { get; set; }
        public string IdEmpresa { get; set; }
        public bool Epharma_Habilitado { get; set; }
        public int Epharma_NSU { get; set; }
        public string Epharma_Login { get; set; }
        public string Epharma_Senha { get; set; }
        public string Epharma_Loja { get; set; }
        public bool Epharma_Producao { get; set; }
        public string Epharma_HomologacaoURL { get; set; }
        public string Epharma_ProducaoURL { get; set; }
        public string Epharma_FTP_Link { get; set; }
        public string Epharma_FTP_Usuario { get; set; }
        public string Epharma_FTP_Senha { get; set; }
        public string Epharma_FTP_Caminho { get; set; }

        public bool FarmaciaPopular_Habilitado { get; set; }
        public string FarmaciaPopular_Login { get; set; }
        public string FarmaciaPopular_Senha { get; set; }
        public string FarmaciaPopular_CaminhoEXE { get; set; }
        public string FarmaciaPopular_CaminhoReceitas { get; set; }
        public bool FarmaciaPopular_Producao { get; set; }
        /// <summary>
        /// Nullable, unlike Epharma_NSU and Trn_NSU, and left null by the default template in
        /// ValidarConfiguracao.
        /// </summary>
        public int? FarmaciaPopular_NSU { get; set; }

        public bool Vidalink_Habilitado { get; set; }
        public bool Vidalink_Producao { get; set; }
        public string Vidalink_CaminhoReceitas { get; set; }

        public bool FuncionalCard_Habilitado { get; set; }
        public bool FuncionalCard_Producao { get; set; }
        public bool FuncionalCard_KeyProducao { get; set; }
        public string FuncionalCard_Login { get; set; }
        public string FuncionalCard_Senha { get; set; }
        public string FuncionalCard_HomologacaoURL { get; set; }
        public string FuncionalCard_ProducaoURL { get; set; }
        public string FuncionalCard_Key { get; set; }
        public DateTime? FuncionalCard_DataExpiracao { get; set; }

        public bool Pec_Habilitado { get; set; }
        public bool Pec_Producao { get; set; }
        public string Pec_Login { get; set; }
        public string Pec_Senha { get; set; }
        public string Pec_ProducaoURL { get; set; }
        public string Pec_HomologacaoURL { get; set; }
        public string Pec_TokenURL { get; set; }
        public string Pec_Token { get; set; }
        public DateTime? Pec_DataExpiracao { get; set; }
        public string Pec_IdentificadorIntegracao { get; set; }


        public bool Trn_Habilitado { get; set; }
        public bool Trn_Producao { get; set; }
        public int Trn_NSU { get; set; }
        /// <summary>
        /// Both Geral_ values are nullable and the default template sets neither, so a newly
        /// created row starts with null for each.
        /// </summary>
        public int? Geral_QtdCupom { get; set; }
        public bool? Geral_SolicitarQtdCupom { get; set; }
        /// <summary>
        /// Returns every company's row with no filter.
        /// </summary>
        public List<ConfiguracaoPBM> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ConfiguracaoPBM>("SELECT * FROM ConfiguracaoPBM ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }

        public ConfiguracaoPBM GetEmpresa(string idempresa)
        {
            try
            {
                // Gives null when the company has no row; unlike ValidarConfiguracao, nothing is
                // created here.
                return Conexao.Conexao.Query<ConfiguracaoPBM>("SELECT * FROM ConfiguracaoPBM WHERE  idEmpresa = @idempresa", new { idempresa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ConfiguracaoPBM Post()
        {
            while (true)
            {
                try
                {
                    var _entidade = this;
                    if (string.IsNullOrEmpty(_entidade.IdConfiguracaoPBM))
                        _entidade.IdConfiguracaoPBM = GeradorCodigo.GerarCodigoID("ConfiguracaoPBM", "IdConfiguracaoPBM");

                    Conexao.Conexao.Insert(_entidade, "ConfiguracaoPBM");
                    return _entidade;
                }
                catch (Exception ex)
                {
                    // A message containing PK_ is taken as a duplicate key: the id is cleared so
                    // the next pass generates a new one, with no limit on retries; other errors
                    // are rethrown as a plain Exception.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdConfiguracaoPBM = null;
                        continue;
                    }
                    else throw new Exception(ex.Message);
                }
            }
        }

        public ConfiguracaoPBM Put()
        {
            try
            {
                var _entidade = this;
                Conexao.Conexao.Update(_entidade, "ConfiguracaoPBM", "idConfiguracaoPBM");
                return _entidade;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the stored row for the company or, when there is none, inserts the default
        /// template below and returns it. Any failure, including one raised by that insert, is
        /// logged and turned into a null result, so callers must check for null rather than catch
        /// an exception.
        /// </summary>
        public ConfiguracaoPBM ValidarConfiguracao(string idEmpresa)
        {
            try
            {
                var config = Conexao.Conexao.Query<ConfiguracaoPBM>("SELECT * FROM ConfiguracaoPBM WHERE idEmpresa = @idEmpresa", new { idEmpresa }).FirstOrDefault();
                if (config == null)
                {
                    // Defaults: every authenticator starts disabled; the Epharma, FarmaciaPopular
                    // and Vidalink groups start in production mode, while FuncionalCard, Pec and
                    // Trn do not. Epharma_Login, Epharma_Senha, Epharma_Loja and the
                    // FarmaciaPopular login and password start as empty strings, the Epharma and
                    // Trn NSU counters start at 1, and properties not listed, such as the
                    // FuncionalCard and Pec credentials, tokens, keys, expiry dates and
                    // Pec_ProducaoURL, keep their type defaults.
                    var template = new ConfiguracaoPBM()
                    {
                        IdEmpresa = idEmpresa,
                        Epharma_Habilitado = false,
                        Epharma_FTP_Caminho = string.Empty,
                        Epharma_FTP_Link = "ftp://ftp2.epharmatecnologia.com.br",
                        Epharma_FTP_Senha = "<FTP_SENHA>",
                        Epharma_FTP_Usuario = "<FTP_USUARIO>",
                        Epharma_Producao = true,
                        Epharma_HomologacaoURL = "http://wshomolo.pbms.com.br:8010",
                        Epharma_ProducaoURL = "http://webservice.epharma.com.br",
                        Epharma_Login = string.Empty,
                        Epharma_Senha = string.Empty,
                        Epharma_Loja = string.Empty,
                        Epharma_NSU = 1,

                        FarmaciaPopular_Habilitado = false,
                        FarmaciaPopular_CaminhoEXE = @"C:\FPOPULAR\",
                        FarmaciaPopular_CaminhoReceitas = string.Empty,
                        FarmaciaPopular_Producao = true,
                        FarmaciaPopular_Login = string.Empty,
                        FarmaciaPopular_Senha = string.Empty,

                        Vidalink_Habilitado = false,
                        Vidalink_CaminhoReceitas = string.Empty,
                        Vidalink_Producao = true,

                        FuncionalCard_Habilitado = false,
                        FuncionalCard_Producao = false,
                        FuncionalCard_HomologacaoURL = "http://acessohml.funcionalmais.com/AutorizadorOmniChannelExterno/REST/",
                        FuncionalCard_ProducaoURL = "https://proxy.funcionalmais.com/AutorizadorOmniChannel/REST/",

                        Pec_Habilitado = false,
                        Pec_Producao = false,
                        Pec_HomologacaoURL = "http://convenio.bigconecta.com.br/wpegaautor/wsconvenio.asmx",
                        Pec_TokenURL = "http://www.bigsistemas.com.br/token.php",

                        Trn_Habilitado = false,
                        Trn_Producao = false,
                        Trn_NSU = 1,
                    };
                    // Post fills IdConfiguracaoPBM, so the template returned below carries the id
                    // of the new row.
                    template.Post();
                    config = template;
                }
                return config;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

    }
}
