/*
 * Builds a WooCommerce REST client from system configuration; each new WooApi instance overwrites
 * the static Rest and Wc that all callers share.
 */
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using WooCommerceNET;
using WooCommerceNET.WooCommerce.v3;

namespace OBTETIX.eCommerce
{
    public class WooApi
    {
        public static string Url { get { return ConfiguracaoGeralSistema.WooCommerceURL; } }
        public static string Ck { get { return ConfiguracaoGeralSistema.WooCommerceChave; } }
        public static string Cs { get { return ConfiguracaoGeralSistema.WooCommerceSegredo; } }

        public static RestAPI Rest { get; set; }
        public static WCObject Wc { get; set; }

        public WooApi()
        {
            Rest = new RestAPI(Url, Ck, Cs);

            // Wc wraps the Rest just created, so it must follow it.
            Wc = new WCObject(Rest);
        }
    }
}
