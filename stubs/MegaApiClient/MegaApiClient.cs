// Stands in for MegaApiClient (CG.Web.MegaApiClient): the MEGA cloud store can't be had here, so the
// account's files are kept in a local folder (setting MEGA_STORE, else the temp folder) and the
// download link is that file's address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace CG.Web.MegaApiClient
{
    public enum NodeType { File, Directory, Root, Inbox, Trash }

    public interface INode
    {
        string Id { get; }
        string Name { get; }
        NodeType Type { get; }
    }

    /// <summary>
    /// The session a login opens.
    /// </summary>
    public class Sessao
    {
        public string SessionId { get; set; }
    }

    public class MegaApiClient
    {
        private class Node : INode
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public NodeType Type { get; set; }
        }

        private string _conta;

        private string Pasta(INode node) =>
            Path.Combine(Environment.GetEnvironmentVariable("MEGA_STORE") ?? Path.Combine(Path.GetTempPath(), "mega"), _conta, node.Type == NodeType.Root ? "" : node.Id);

        public void Login(string email, string password)
        {
            if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                throw new ArgumentException("Conta e senha são obrigatórias");
            _conta = email;
        }

        public void Logout() => _conta = null;

        public bool IsLoggedIn => _conta != null;

        public Task<Sessao> LoginAsync(string email, string password)
        {
            Login(email, password);
            return Task.FromResult(new Sessao { SessionId = Guid.NewGuid().ToString("N") });
        }

        public Task LogoutAsync()
        {
            Logout();
            return Task.CompletedTask;
        }

        public Task<IEnumerable<INode>> GetNodesAsync() => Task.FromResult(GetNodes());

        private void Conectado()
        {
            if (_conta == null)
                throw new InvalidOperationException("Not logged in");
        }

        public IEnumerable<INode> GetNodes()
        {
            Conectado();
            var raiz = new Node { Id = "", Name = "Root", Type = NodeType.Root };
            var pasta = Pasta(raiz);
            var arquivos = Directory.Exists(pasta) ? Directory.GetFiles(pasta) : new string[0];
            return new INode[] { raiz }.Concat(arquivos.Select(f => new Node { Id = Path.GetFileName(f), Name = Path.GetFileName(f), Type = NodeType.File }));
        }

        public async Task<INode> UploadFileAsync(string filename, INode parent, IProgress<double> progress)
        {
            Conectado();
            var pasta = Pasta(parent);
            Directory.CreateDirectory(pasta);
            // The file's name as the program's Windows paths give it (folder\name).
            var destino = Path.Combine(pasta, Path.GetFileName(filename.Replace('\\', '/')));
            using (var origem = File.OpenRead(filename))
            using (var saida = File.Create(destino))
            {
                var buffer = new byte[81920];
                long total = 0;
                int lidos;
                while ((lidos = await origem.ReadAsync(buffer, 0, buffer.Length)) > 0)
                {
                    await saida.WriteAsync(buffer, 0, lidos);
                    total += lidos;
                    progress?.Report(origem.Length == 0 ? 100 : 100.0 * total / origem.Length);
                }
            }
            return new Node { Id = Path.GetFileName(destino), Name = Path.GetFileName(destino), Type = NodeType.File };
        }

        public Task<Uri> GetDownloadLinkAsync(INode node)
        {
            Conectado();
            var arquivo = Pasta(node);
            if (node.Type != NodeType.File || !File.Exists(arquivo))
                throw new ArgumentException("Only files can be downloaded");
            return Task.FromResult(new Uri(arquivo));
        }
    }
}
