using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBTETIX.Util.Extendidos
{
    /// <summary>
    /// Keeps the order the user gave the tiles of a menu: one line per group, "group|item;item".
    /// The saved order lives in Layout\{control name}.txt under the program folder.
    /// </summary>
    public static class ExTileControl
    {
        private static string Arquivo(TileControl tile) => Path.Combine(Application.StartupPath, "Layout", tile.Name + ".txt");

        public static void SalvarLayout(this TileControl tile)
        {
            var arquivo = Arquivo(tile);
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            using (var fluxo = File.Create(arquivo))
                Gravar(tile, fluxo);
        }

        /// <summary>
        /// Puts the tiles back in the saved order; without a saved order nothing changes.
        /// </summary>
        public static void RestaurarLayout(this TileControl tile)
        {
            var arquivo = Arquivo(tile);
            if (!File.Exists(arquivo)) return;
            using (var fluxo = File.OpenRead(arquivo))
                Aplicar(tile, fluxo);
        }

        /// <summary>
        /// Puts the tiles in the order of the given layout and forgets the user's saved order.
        /// </summary>
        public static void RestaurarLayoutPadrao(this TileControl tile, Stream layout)
        {
            Aplicar(tile, layout);
            var arquivo = Arquivo(tile);
            if (File.Exists(arquivo)) File.Delete(arquivo);
        }

        private static void Gravar(TileControl tile, Stream fluxo)
        {
            using (var escritor = new StreamWriter(fluxo, Encoding.UTF8))
                foreach (var grupo in tile.Groups)
                    escritor.WriteLine(grupo.Name + "|" + string.Join(";", grupo.Items.Select(i => i.Name)));
        }

        private static void Aplicar(TileControl tile, Stream fluxo)
        {
            var itens = tile.Groups.SelectMany(g => g.Items).Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            using (var leitor = new StreamReader(fluxo, Encoding.UTF8))
            {
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    var partes = linha.Split('|');
                    var grupo = tile.Groups[partes[0]];
                    if (grupo == null || partes.Length < 2) continue;
                    int posicao = 0;
                    foreach (var nome in partes[1].Split(';'))
                    {
                        if (!itens.TryGetValue(nome, out var item)) continue;
                        // Moving an item to another group takes it out of its old one first.
                        item.Group?.Items.Remove(item);
                        grupo.Items.Insert(System.Math.Min(posicao++, grupo.Items.Count), item);
                    }
                }
            }
        }
    }
}
