/*
 * Holds the prescriber (doctor or dentist) linked to a PBM sale and stores it in the MedicoPBM
 * table. `Validar` checks the council number and a state code against the authorizer in use.
 * `TipoMedico`, `TipoCRM` and `DataFormatada` turn the record into the codes and text formats the
 * authorizers expect. `Post` and `Put` write the record, and the `Get` methods read it back by
 * medical record id or by its own id.
 */
using OBTETIX.Conexao;
using EnumMedico = OBTETIX.Model.ModelMedico.EnumMedico;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelPBM
{
    public class MedicoPBM
    {
        public MedicoPBM() { }
        public String IdMedicoPBM { get; set; }

        public String IdMedico { get; set; }

        public String CodigoConselho { get; set; }

        public String UF { get; set; }

        public String Nome { get; set; }

        public EnumMedico.TipoCRMedico Tipo { get; set; }

        public AutenticadoraPBM Autenticadora { get; set; }

        public String Observacao { get; set; }
        public DateTime? DataReceita { get; set; }
        public int NumeroReceita { get; set; }

        public MedicoPBM(AutenticadoraPBM _Modelo)
        {
            Autenticadora = _Modelo;
        }
        
        /// <summary>
        /// Collects problems as lines ending in "\r\n" and returns an empty string when all checks
        /// pass. An unknown state code gives the same message as a missing one.
        /// </summary>
        public string Validar(AutenticadoraPBM AutenticadoraGeral)
        {
            string Erros = "";

            if (Autenticadora != AutenticadoraGeral)
                Erros += "Autenticadora do PBM incompatível\r\n";

            if (String.IsNullOrEmpty(CodigoConselho))
                Erros += "CRM não preenchido\r\n";

            if (String.IsNullOrEmpty(UF))
                Erros += "UF prescritor não preenchida\r\n";
            else
                switch (UF)
                {
                    case "BA":
                    case "MA":
                    case "PE":
                    case "PB":
                    case "RN":
                    case "CE":
                    case "PI":
                    case "SE":
                    case "AL":
                    case "SP":
                    case "RJ":
                    case "ES":
                    case "MG":
                    case "PR":
                    case "SC":
                    case "RS":
                    case "DF":
                    case "GO":
                    case "TO":
                    case "MT":
                    case "MS":
                    case "RO":
                    case "AC":
                    case "AM":
                    case "RR":
                    case "PA":
                    case "AP":
                        break;

                    default:
                        Erros += "UF prescritor não preenchida\r\n";
                        break;
                }


            return Erros;
        }

        /// <summary>
        /// Maps CRM to "1" and CRO to "2". Any other value also gives "1" through the initial
        /// default.
        /// </summary>
        public string TipoMedico()
        {
            var retorno = "1";
            switch (this.Tipo)
            {
                case EnumMedico.TipoCRMedico.CRM: retorno = "1"; break;
                case EnumMedico.TipoCRMedico.CRO: retorno = "2"; break;
            }
            return retorno;
        }

        /// <summary>
        /// Unlike `TipoMedico`, a type that is neither CRM nor CRO gives an empty string rather
        /// than a default code.
        /// </summary>
        public string TipoCRM()
        {
            var retorno =  "";
            switch (this.Tipo)
            {
                case EnumMedico.TipoCRMedico.CRM: retorno = "CRM"; break;
                case EnumMedico.TipoCRMedico.CRO: retorno = "CRO"; break;
            }
            return retorno;
        }

        public List<MedicoPBM> Get()
        {
            try
            {
                var retorno = Conexao.Conexao.Query<MedicoPBM>($@"SELECT * FROM MedicoPBM ").ToList();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first prescriber row linked to the given IdMedico, or null when none exists.
        /// </summary>
        public MedicoPBM GetIdMedico(String idMedico)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<MedicoPBM>($@"SELECT * FROM MedicoPBM WHERE IdMedico = @idMedico",
                    new { idMedico }
                    ).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public MedicoPBM GetIdMedicoPBM(String idMedicoPBM)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<MedicoPBM>($@"SELECT * FROM MedicoPBM WHERE IdMedicoPBM = @idMedicoPBM",
                    new { idMedicoPBM }
                    ).FirstOrDefault();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Same id retry loop as the other PBM models. An id already set is kept, a primary-key
        /// error clears it so the next pass generates a new one, and any other error is rethrown.
        /// </summary>
        public MedicoPBM Post()
        {
            while (true)
            {
                try
                {
                    var self = this;
                    if (string.IsNullOrEmpty(self.IdMedicoPBM))
                        self.IdMedicoPBM = GeradorCodigo.GerarCodigoID("MedicoPBM", "IdMedicoPBM", false);

                    Conexao.Conexao.Insert(self, "MedicoPBM",null,null,true);

                    return self;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdMedicoPBM = null;
                    }
                    else
                    {
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        public MedicoPBM Put()
        {
            try
            {
                var self = this;
                Conexao.Conexao.Update(self, "MedicoPBM", "IdMedicoPBM",null,null,true);
                return self;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only Vidalink gets a formatted date: day, month and four-digit year with no separators,
        /// taken from DataReceita or from the current local time when it is null. Every other
        /// authorizer gets an empty string.
        /// </summary>
        public string DataFormatada(AutenticadoraPBM Autenticadora)
        {
            var retorno = "";
            try
            {
                switch (Autenticadora)
                {
                    case AutenticadoraPBM.Vidalink:
                        retorno = ( DataReceita ?? DateTime.Now).ToString("ddMMyyyy");
                        break;
                    case AutenticadoraPBM.FarmaciaPopular:
                        break;
                    case AutenticadoraPBM.EPharma:
                        break;
                    case AutenticadoraPBM.FuncionalCard:
                        break;
                    case AutenticadoraPBM.Nenhum:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            return retorno;
        }
    }


}
