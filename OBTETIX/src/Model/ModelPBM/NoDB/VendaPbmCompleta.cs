/*
 * Bundles one PBM sale with its products, client, doctor, prescriptions and convenio. One
 * constructor takes the products and sale already in hand and leaves the other parts null. The
 * other loads everything by the sale's ids, then copies each prescription's sent flag from its
 * sale-prescription link row.
 */
using System.Collections.Generic;
using System.Linq;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.PBMModel;
using OBTETIX.Model;
using VendasPBMProduto = OBTETIX.Model.ModelPBM.VendasPBMProduto;

namespace OBTETIX.Model.ModelPBM.NoDB
{
    public class VendaPbmCompleta
    {
        public List<VendasPBMProduto> Produtos { get; set; }
        public VendasPBM Venda { get; set; }
        public ClientePBM Cliente { get; set; }
        public MedicoPBM Medico { get; set; }
        public List<ReceitaPBM> Receitas { get; set; }
        public List<VendasPBMReceita> ReceitasVenda { get; set; }
        public ConvenioPBM Convenio { get; set; }

        public VendaPbmCompleta(List<VendasPBMProduto> _Produtos, VendasPBM _Venda)
        {
            this.Produtos = _Produtos;
            this.Venda = _Venda;
        }
        public VendaPbmCompleta(VendasPBM venda)
        {
            // If any lookup throws, the error is logged and construction still completes, so the
            // properties after the failing step stay null; a null venda fails at the first lookup
            // and leaves only Venda set.
            try
            {
                this.Venda = venda;
                Produtos = new VendasPBMProduto().GetVenda(this.Venda.IdVendasPBM);
                Cliente = new ClientePBM().GetIdClientePBM(venda.IdClientePBM);
                Medico = new MedicoPBM().GetIdMedicoPBM(venda.IdMedicoPBM);
                ReceitasVenda = new VendasPBMReceita().GetIdVenda(venda.IdVendasPBM, true);
                Receitas = new ReceitaPBM().GetIdVendaPBM(venda.IdVendasPBM);

                // Enviada is taken from the link row with the same IdReceitaPBM; when there is no
                // such row, or ReceitasVenda is null, it becomes false.
                foreach (var r in Receitas)
                    r.Enviada = ReceitasVenda?.FirstOrDefault(n => n.IdReceitaPBM == r.IdReceitaPBM)?.Enviada ?? false;

                Convenio = new ConvenioPBM().GetIdConvenioPBM(venda.IdConvenioPBM);
            }
            catch (System.Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
