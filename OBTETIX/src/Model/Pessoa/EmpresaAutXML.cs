/*
 * Reads and writes the EmpresaAutXML table, which lists the CNPJ or CPF holders allowed for each
 * company, through the shared Conexao helper. Queries return every row or the rows of one company.
 * Post generates an id when none is set and retries with a new one on a primary key error. Put
 * updates by idEmpresaAutXML and reports failure by logging and returning null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Model.Pessoa
{
    /// <summary>
    /// Person authorised to receive a company's invoice XML, identified by CNPJ or CPF.
    /// </summary>
    public class EmpresaAutXML
    {
        /// <summary>
        /// Primary key. Leave it empty before Post so that a new id is generated for it.
        /// </summary>
        public string idEmpresaAutXML { get; set; }
        public string idEmpresa { get; set; }
        public string CNPJ_CPF { get; set; }
        public bool Inativo { get; set; }
        public string Nome { get; set; }

        public List<EmpresaAutXML> Get()
        {
            try
            {
                return Conexao.Conexao.Query<EmpresaAutXML>("SELECT * FROM EmpresaAutXML ").ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// When the company has no rows the result is an empty list, not null, because ToList of no
        /// matches is empty.
        /// </summary>
        public List<EmpresaAutXML> GetidEmpresa(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<EmpresaAutXML>("SELECT * FROM EmpresaAutXML WHERE idEmpresa = @idEmpresa", new
                {
                    idEmpresa
                }).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same retry rule as other inserts, but it only reacts to messages containing PK_, so a
        /// key error named otherwise is rethrown.
        /// </summary>
        public EmpresaAutXML Post()
        {
            try
            {
                while (true)
                {
                    try
                    {
                        var model = this;

                        if (string.IsNullOrEmpty(model.idEmpresaAutXML))
                        {
                            model.idEmpresaAutXML = GeradorCodigo.GerarCodigoID("EmpresaAutXML", "IdEmpresaAutXML", false);
                        }

                        Conexao.Conexao.Insert(model, nameof(EmpresaAutXML), integracao: true);

                        return model;
                    }
                    catch (Exception e)
                    {
                        if (e.Message != null && e.Message.Contains("PK_"))
                        {
                            // Clearing the id makes the empty check above generate a fresh one on
                            // the next pass of the loop.
                            this.idEmpresaAutXML = null;
                            continue;
                        }

                        // Errors that do not mention PK_ leave the loop here. The outer handler
                        // wraps them again, so callers get a plain Exception holding only the
                        // message text.
                        throw new System.Exception(e.Message);
                    }
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// Unlike the other updates, a failure here is logged and returns null instead of throwing.
        /// </summary>
        public EmpresaAutXML Put()
        {
            try
            {
                var model = this;

                // The count returned by Update is ignored, so the model is returned even when no
                // row has this id.
                Conexao.Conexao.Update(model, nameof(EmpresaAutXML), nameof(idEmpresaAutXML), integracao: true);

                return model;
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
