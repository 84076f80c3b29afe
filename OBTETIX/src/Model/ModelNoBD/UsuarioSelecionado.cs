/*
 * Gathers a user's related records into one object: the PessoaUsuario, its Pessoa, the first
 * address, that address's municipality, the company allocations and, in GetPessoa only, the access
 * profiles. Get starts from a user id, GetPessoa starts from a person id, and GetListaAtivos
 * repeats the person-based lookups for every active user, issuing one set of queries per user. The
 * display properties derive from the loaded data: FotoUsuario decodes the person's stored photo,
 * and QrCodeUsuario encodes Token64, which combines the user's token with the service address and
 * company held in ConfiguracaoSistema.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using OBTETIX.Conexao;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.QRCode;
using ResourcesModel = OBTETIX.Model.Properties.Resources;

namespace OBTETIX.Model.ModelNoBD
{
    public class UsuarioSelecionado
    {
        public PessoaUsuario PessoaUsuario { get; set; }

        public OBTETIX.Model.Pessoa.Pessoa Pessoa { get; set; }

        public PessoaEndereco PessoaEndereco { get; set; }

        public Municipios Municipio { get; set; }

        public List<AcessosUsuarios> PerfisDeAcesso { get; set; }

        public List<PessoaUsuarioEmpresa> Alocado { get; set; }

        /// <summary>
        /// Reads PessoaUsuario directly, so it needs a loaded user; an instance from GetPessoa for
        /// a person without a user cannot supply it.
        /// </summary>
        public string Nome => PessoaUsuario.Nome;

        public bool Removido { get; set; }
        /// <summary>
        /// Whether the user may change promotion prices along with the price change.
        /// </summary>
        public bool? PagamentoPromocao { get; set; }

        /// <summary>
        /// Falls back to the bundled no-photo icon when the person is missing or Foto is null or
        /// empty; otherwise FromBase64 turns the Base64 text in Foto into an image.
        /// </summary>
        public Image FotoUsuario => (string.IsNullOrEmpty(Pessoa?.Foto)) ? ResourcesModel.IconFotoSemFoto : Pessoa?.Foto.FromBase64();

        /// <summary>
        /// Built anew on every read as a 250 by 250 QR code of the Base64 string from Token64.
        /// </summary>
        public Image QrCodeUsuario => QrCode.GerarQrCode(250, 250, Token64);

        public string Token64
        {
            get
            {
                if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.HostAPI))
                {
                    var token = $"{PessoaUsuario.TokenIdentificacao};";
                    token += $"HTTP://{ConfiguracaoSistema.ConfiguracaoGeralSistema.HostAPI}:{ConfiguracaoSistema.ConfiguracaoGeralSistema.PortaServico};";
                    token += ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    return Convert.ToBase64String(Encoding.UTF8.GetBytes(token));
                }
                return Convert.ToBase64String(Encoding.UTF8.GetBytes("Não trabalha com API"));
            }
        }

        public UsuarioSelecionado Get(string idUsuario)
        {
            try
            {
                if (string.IsNullOrEmpty(idUsuario)) return null;

                PessoaUsuario usuario = new PessoaUsuario().Get(idUsuario).FirstOrDefault();
                Pessoa.Pessoa pessoa = new Pessoa.Pessoa().GetId(usuario.IdPessoa);
                // Only the first address is kept, and the municipality is looked up from its
                // CodigoMunicipio, with null passed when the person has no address.
                PessoaEndereco endereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                Municipios municipio = new Municipios().GetIdMunicipio(endereco?.CodigoMunicipio);
                // Unlike GetPessoa, this path leaves PerfisDeAcesso unset.
                List<PessoaUsuarioEmpresa> empresas = new PessoaUsuarioEmpresa().Get(usuario?.IdUsuario, false);

                return new UsuarioSelecionado
                {
                    PessoaUsuario = usuario,
                    Pessoa = pessoa,
                    PessoaEndereco = endereco,
                    Municipio = municipio,
                    Alocado = empresas
                };
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// For a person without a user, PessoaUsuario and PerfisDeAcesso are left null.
        /// </summary>
        public UsuarioSelecionado GetPessoa(string idPessoa)
        {
            try
            {
                Pessoa.Pessoa pessoa = new Pessoa.Pessoa().GetId(idPessoa);
                PessoaUsuario usuario = new PessoaUsuario().GetPessoa(pessoa.IdPessoa).FirstOrDefault();
                PessoaEndereco endereco = new PessoaEndereco().get(pessoa.IdPessoa).FirstOrDefault();
                Municipios municipio = new Municipios().GetIdMunicipio(endereco?.CodigoMunicipio);
                // Profiles are fetched only when the person has a user; otherwise PerfisDeAcesso
                // stays null and the company allocations are queried with a null user id.
                List<AcessosUsuarios> perfisDeAcesso = usuario == null ? null : new AcessosUsuarios().Get(usuario.IdUsuario);
                List<PessoaUsuarioEmpresa> empresas = new PessoaUsuarioEmpresa().Get(usuario?.IdUsuario, false);

                return new UsuarioSelecionado
                {
                    PessoaUsuario = usuario,
                    Pessoa = pessoa,
                    PessoaEndereco = endereco,
                    Municipio = municipio,
                    PerfisDeAcesso = perfisDeAcesso,
                    Alocado = empresas
                };
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public List<UsuarioSelecionado> GetListaAtivos()
        {
            try
            {
                List<UsuarioSelecionado> lista = new List<UsuarioSelecionado>();

                foreach (PessoaUsuario usuario in new PessoaUsuario().GetUsuariosAtivos())
                {
                    UsuarioSelecionado item = new UsuarioSelecionado();

                    item.PessoaUsuario = usuario;
                    item.Pessoa = new OBTETIX.Model.Pessoa.Pessoa().GetId(usuario.IdPessoa);
                    // PessoaUsuario is replaced by the first user found for the person, so the
                    // address, municipality and allocations loaded below follow that record.
                    item.PessoaUsuario = new OBTETIX.Model.Pessoa.PessoaUsuario().GetPessoa(usuario.IdPessoa).FirstOrDefault();
                    item.PessoaEndereco = new PessoaEndereco().get(usuario.IdPessoa).FirstOrDefault();
                    item.Municipio = new Municipios().GetIdMunicipio(item?.PessoaEndereco?.CodigoMunicipio);
                    item.Alocado = new PessoaUsuarioEmpresa().Get(item?.PessoaUsuario?.IdUsuario, false);
                    lista.Add(item);

                }

                return lista;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
