/*
 * Declares plain data classes that hold only auto-properties and have no behavior. LicencaPessoa
 * groups one PessoaLicensa, one Contato and one MovimentoCobranca with lists of ContatoProduto,
 * AReceber, ContatoPessoa and Caracteristica, and adds a release token, dates and a version.
 * Nothing here fills, checks or converts these values. Property names are kept exactly as
 * declared, so any mapping by name from query columns or serialized fields depends on them
 * matching.
 */
using System;
using System.Collections.Generic;

using Dapper;

using OBTETIX.Dialogos;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Conexao;
using OBTETIX.TelaEspera;

namespace OBTETIX.Model.PeltaLin
{
    /// <summary>
    /// DtCaracteristica is a string here, unlike the DateTime? of the same name in
    /// Pessoa_CaracteristicaPessoa, so readers must parse it themselves.
    /// </summary>
    public class Caracteristica
    {
        public string NmCaracteristicaPessoa { get; set; }
        public string idProduto { get; set; }
        public string nmProduto { get; set; }
        public string DtCaracteristica { get; set; }
    }

    /// <summary>
    /// Pairs a contact type name with the contact text; LicencaPessoa holds a list of these.
    /// </summary>
    public class ContatoPessoa
    {
        public string NmTipoContato { get; set; }
        public string DSContato { get; set; }
    }

    /// <summary>
    /// Every date is nullable, so a missing date stays null, while VlTitulo is a plain decimal that
    /// reads as 0 when not set.
    /// </summary>
    public class AReceber
    {
        public string IdAReceber { get; set; }
        public string NmTitulo { get; set; }
        public DateTime? DtEmissao { get; set; }
        public string NrTitulo { get; set; }
        public DateTime? DtVencimento { get; set; }
        public string DsObservacao { get; set; }
        public decimal VlTitulo { get; set; }
        public DateTime? DtCadastro { get; set; }
        public string NrTituloBanco { get; set; }
        public string NrAgencia { get; set; }
        public string idBanco { get; set; }
        public string nrconta { get; set; }
        public string dsCarteira { get; set; }
        public DateTime? DtBaixa { get; set; }
        public string idPessoa { get; set; }
        public string idProduto { get; set; }
        public string DsComplementoItem { get; set; }
    }

    /// <summary>
    /// The St fields are kept as strings, and nothing in this class reads or checks their values.
    /// </summary>
    public class CaracteristicaPessoa
    {
        public string IdCaracteristicaPessoa { get; set; }
        public string CdChamada { get; set; }
        public string CdClassificacao { get; set; }
        public string TpCaracteristica { get; set; }
        public string NmCaracteristicaPessoa { get; set; }
        public string DsObservacao { get; set; }
        public string StSAC { get; set; }
        public string StObrigatoria { get; set; }
        public string IdCaracteristicaRelacionada { get; set; }
        public string StCriaAtendimento { get; set; }

    }

    public class Contato
    {
        public string IdContato { get; set; }
        public string CdChamada { get; set; }
        public string IdPessoa { get; set; }
    }

    /// <summary>
    /// StDesativaItemContrato is a string flag whose values are not read or checked here.
    /// </summary>
    public class ContatoProduto
    {
        public string IdContatoProduto { get; set; }
        public string IdProduto { get; set; }
        public string NmProduto { get; set; }
        public string IdPessoaFornecedor { get; set; }
        public string StDesativaItemContrato { get; set; }

    }

    /// <summary>
    /// The list properties have no initializer, so they stay null until assigned, and readers need
    /// to check them before iterating.
    /// </summary>
    public class LicencaPessoa
    {
        public PessoaLicensa pessoa { get; set; }
        public Contato contato { get; set; }
        public MovimentoCobranca movimentoCobranca { get; set; }
        public List<ContatoProduto> listaContatoProduto { get; set; }
        public List<AReceber> aReceber { get; set; }
        public List<ContatoPessoa> ContatoPessoa { get; set; }
        public List<Caracteristica> Caracteristica { get; set; }

        public string TokenLiberacao { get; set; }
        /// <summary>
        /// DataAtualizacaoAPI is not nullable and holds DateTime.MinValue until set, while
        /// DataTravaToken and DataNotaTecnica use null when there is no value.
        /// </summary>
        public DateTime DataAtualizacaoAPI { get; set; }
        public DateTime? DataTravaToken { get; set; }

        /// <summary>
        /// VersionAtual is a System.Version, so comparing it with another version goes by major,
        /// minor, build and revision, in that order.
        /// </summary>
        public Version VersionAtual { get; set; }
        public DateTime? DataNotaTecnica { get; set; }
    }

    /// <summary>
    /// Amounts and rates are plain decimals that default to 0, dates are nullable, and
    /// NrDiaVencimento is an int that defaults to 0 when not set.
    /// </summary>
    public class MovimentoCobranca
    {
        public string IdMovimentoCobranca { get; set; }
        public string CdEmpresa { get; set; }
        public string IdPessoa { get; set; }
        public int NrDiaVencimento { get; set; }
        public string TpMovimento { get; set; }
        public string CdEnderecoCobranca { get; set; }
        public string DsObservacao { get; set; }
        public string IdTipoCobranca { get; set; }
        public string IdNaturezaLancamento { get; set; }
        public DateTime? DtCadastro { get; set; }
        public string IdFormaPagamento { get; set; }
        public string CdChamada { get; set; }
        public decimal VlCobranca { get; set; }
        public string IdOperacao { get; set; }
        public string IdSistemaDestino { get; set; }
        public string IdUsuario { get; set; }
        public DateTime? DtVencimento { get; set; }
        public string IdContaBancaria { get; set; }
        public string IdEntidadeOrigem { get; set; }
        public string NmEntidadeOrigem { get; set; }
        public string NrAgencia { get; set; }
        public string IdBanco { get; set; }
        public string IdSistema { get; set; }
        public DateTime? DtEmissao { get; set; }
        public string IdMotivoExclusao { get; set; }
        public DateTime? DtExclusao { get; set; }
        public string IdPrazo { get; set; }
        public DateTime? DtReferenciaprazo { get; set; }
        public string StCobrProporcional { get; set; }
        public string NrContrato { get; set; }
        public string StContratoLiberado { get; set; }
        public DateTime? DtRegistroManual { get; set; }
        public DateTime? DtContratoLiberado { get; set; }
        public string StAglutinaCobrancaTitulo { get; set; }
        public string CdEnderecoEntrega { get; set; }
        public string IdPessoaEndereco_Contato { get; set; }
        public string IdMovimentoCobrancaVinculado { get; set; }
        public DateTime? DtVigenciaInicial { get; set; }
        public DateTime? DtVigenciaFinal { get; set; }
        public string NrDiasAntecipacaoCobranca { get; set; }
        public string IdGarantia { get; set; }
        public string IdPessoaFinanceiro { get; set; }
        public decimal AlAcrescimo { get; set; }
        public decimal VlAcrescimo { get; set; }
        public decimal AlDesconto { get; set; }
        public decimal VlDesconto { get; set; }

    }

    /// <summary>
    /// VersaoRegistro is a raw byte array that is carried as it is, and nothing here compares or
    /// reads it.
    /// </summary>
    public class PessoaLicensa
    {
        public string IdPessoa { get; set; }
        public string CdChamada { get; set; }
        public string TpPessoa { get; set; }
        public string CdCPF_CGC { get; set; }
        public string NmPessoa { get; set; }
        public string NmCurto { get; set; }
        public string NmSoundex { get; set; }
        public byte[] VersaoRegistro { get; set; }
    }

    /// <summary>
    /// Links one person to one characteristic, with the date and observation of that link. Like
    /// PessoaLicensa, it carries a byte-array VersaoRegistro.
    /// </summary>
    public class Pessoa_CaracteristicaPessoa
    {
        public string IdPessoa { get; set; }
        public string IdCaracteristicaPessoa { get; set; }
        public DateTime? DtCaracteristica { get; set; }
        public string DsObservacao { get; set; }
        public byte[] VersaoRegistro { get; set; }
    }

}
