/*
 * Turns a key string into a client or partner enum value, and derives further settings from those
 * values: a partner's layout, a client's network, and whether a partner is customized. It also
 * computes a whole-month difference between two dates. A key goes to GetCliente or GetParceiro,
 * each a linear chain of exact string comparisons that ends in a NaoIdentificado fallback. The
 * partner value then feeds GetLayout and IsParceiroCustomizado, and the client value feeds
 * GetRede. Every member is static and no field is kept, so calls share no state and need no order
 * beyond passing in an enum obtained from a key lookup.
 */
using System;
using PrireLor.Domain;
using PrireLor.Base;

namespace GardeLin.Domain
{
    /// <summary>
    /// Holds only static methods and no fields, so no instance is needed for any call. The enums it
    /// returns come from the imported namespaces, and a new enum member there has no effect here
    /// until a branch that returns it is added to the matching chain.
    /// </summary>
    public class FuncoesUteis
    {
        /// <summary>
        /// Maps a client key to its eCliente value. An unlisted key gives NaoIdentificado instead
        /// of an exception, and so does null. A caller that must reject unknown clients has to
        /// compare the result against that value. GetRede takes this method's result as its input
        /// to find the client's network.
        /// </summary>
        public static eCliente GetCliente(string chave)
        {
            // Each test uses string ==, which is an ordinal, case-sensitive comparison. A key
            // written with upper-case hex digits, braces or surrounding spaces therefore falls
            // through to NaoIdentificado, because nothing is trimmed or parsed as a Guid. The
            // tests run top to bottom and the first equal branch returns, so a branch placed below
            // an equal key is never reached. Most keys are GUID-formatted, but two are plain
            // upper-case words. Demonstracao accepts either of two keys through an OR. A null key
            // equals no literal and reaches the final else.
            if (chave == "bdc8830b-db56-45fd-81ff-a86d0c89b0c8") return eCliente.Immense;
            else if (chave == "d0275804-2399-4a57-8374-53f538229b95") return eCliente.Attalla;
            else if (chave == "f2483afb-d7c0-4295-9348-34ca1b36965d") return eCliente.AtlanticaFarma;
            else if (chave == "c9a6ef61-0fc2-4795-a0b0-5362dcf7bbad") return eCliente.PetroFrutas;
            else if (chave == "7fa39362-a937-4bbd-a8f5-9153ca895049") return eCliente.JeffersonSantosBarbosa;
            else if (chave == "a346f2f6-7c95-4bfb-994c-dd1c56e9701a") return eCliente.IxbetiaMedicaz;
            else if (chave == "0da7302d-bfc4-4385-a900-6ab7ad79dbaf") return eCliente.DrogariaOriginal;
            else if (chave == "7c6d6cf1-4fad-49b3-a9db-3fa5b8714f7e") return eCliente.RafaelPires;
            else if (chave == "1483e038-89f0-4acd-b0f8-68b1bf5d24a8") return eCliente.KilsonRodrigues;
            else if (chave == "1922b6c0-bed3-4283-8455-c6e88a2a2cb7") return eCliente.LucasTeodoro;
            else if (chave == "INTEGRACAO_REMOTA_SQL") return eCliente.EstacaoImpRemotaSql;
            else if (chave == "INTEGRACAO_REMOTA_WEBPHARMA") return eCliente.EstacaoImpRemotaWebPharma;
            else if (chave == "35b04664-7111-41e8-b438-f9677bfcc389") return eCliente.Plana3;
            else if (chave == "79506de0-891d-4e7f-8bf1-02523f467c72") return eCliente.YucatanCervo;
            else if (chave == "26ad79bf-22c4-4988-aec7-f8e5363da4e9") return eCliente.LeonardoCostaAlmeida;
            else if (chave == "b5795a24-908a-46c4-8e46-f9fcc8950bb7") return eCliente.CaioMuniz;
            else if (chave == "560ee063-316b-4d26-85c5-7d5c63023376") return eCliente.RogerioAlves2;
            else if (chave == "b0898002-7772-4446-9c81-e6029838a822") return eCliente.IxbetiaLeopoldina;
            else if (chave == "955dba78-764d-4801-a689-1b4cf4e2ac96") return eCliente.JosePereira;
            else if (chave == "fc7e4108-4c38-4db4-9a53-a56809823ec5") return eCliente.ArmazemVentura;
            else if (chave == "9b79bdd5-6f21-480f-8e66-45a8e17721b0") return eCliente.MercadoOliveirao;
            else if (chave == "a1cce06e-70aa-4373-bb5a-f019cbce397d") return eCliente.GamaTintas;
            else if (chave == "5fb81ee1-5dd1-4e4b-be24-78b760c66543") return eCliente.Casinhas;
            else if (chave == "3a4adf74-0157-4c33-a6a8-3f8c1cdc4443") return eCliente.PrincipiumFarmacia;
            else if (chave == "cd547aa3-9ccb-4ea5-9c87-3fbda426b978") return eCliente.GustavoPaes;
            else if (chave == "d4394046-a3fb-4c3c-88f6-1d32fb190544") return eCliente.Emquare;
            else if (chave == "abc7eeb8-2e5a-4364-b632-fea799bff005") return eCliente.SuperMercadoEconomico;
            else if (chave == "654bee54-6562-4bc4-b014-b1892e7a8191") return eCliente.MilDoces;
            else if (chave == "ef468c23-1b96-4c11-bf16-f08c5d57a05b") return eCliente.Ixbetia451DrogariaBrandao;
            else if (chave == "283af4e6-84a5-49a7-a6d7-3487e855ea21") return eCliente.CarolBarros;
            else if (chave == "a3fd2b4b-c10f-48b3-8efe-e20376cf1c9f") return eCliente.Fachinas;
            else if (chave == "a1479ca7-bf1e-4f95-b9a1-23536704701a") return eCliente.LeandroCarneiro;
            else if (chave == "73c585b3-105f-4468-96c6-c859da3abfab") return eCliente.AlphaMedic;
            else if (chave == "b2d30c33-e31b-4dd8-864c-cb32035edfad") return eCliente.GilsonSantana;
            else if (chave == "81787521-742c-418a-8010-ba376bedcd70") return eCliente.CustodioConstrucoes;
            else if (chave == "b1e4b11c-6f3f-4148-8d09-11bdd5f2931c") return eCliente.Nakupenda;
            else if (chave == "685829f0-bd11-47f1-be87-1d1a7d60e371") return eCliente.ValdeonVenancio;
            else if (chave == "ce70e96c-b00f-4f99-94f8-635877cf6646") return eCliente.LilianeLima;
            else if (chave == "58295d2a-7eab-41e1-8927-fa14dc237cef") return eCliente.Zooloja;
            else if (chave == "01d2a654-1a48-46fb-a4b8-1906182fa2c2") return eCliente.VitorHugo;
            else if (chave == "9376654d-7013-4a97-ae64-f68ff97d6805") return eCliente.PollyannaTamascia;
            else if (chave == "9607b361-b3ca-4e10-8ff4-713f7aa2ed29") return eCliente.NatanaelModena;
            else if (chave == "47632748-390a-48c8-a4dd-942ef9e9ed8a") return eCliente.FabioRodriguesSoftPharma;
            else if (chave == "0ea37510-3269-45ab-9997-9132ea92745d") return eCliente.Frisoldas;
            else if (chave == "337f522c-6d61-480b-9957-507d6b9c7c59") return eCliente.Maxseal;
            else if (chave == "e3e9a052-559a-4d03-99c0-d34667fdf1dd") return eCliente.FabioRodrigues;
            else if (chave == "9850937d-70fb-464a-a6e1-a058284254f0") return eCliente.ThiagoTortelott;
            else if (chave == "c847fdf6-5f4e-4ce5-90a9-05cb5c2b107c") return eCliente.ArtIntima;
            else if (chave == "571182a3-a729-44fd-ac49-73d029cada91") return eCliente.Rubber;
            else if (chave == "c0052ab3-13d9-494e-98e0-95b482dbbbc4") return eCliente.TiagoMinasFarma;
            else if (chave == "67fb1305-7140-477a-acfc-7820b72b4d8b") return eCliente.ConstruLopes;
            else if (chave == "71aafa49-65fe-48fb-9e88-185b70cf51ea") return eCliente.SuperSaudavel;
            else if (chave == "74dac5a9-2d99-4d02-b892-5c8985160657") return eCliente.Roma;
            else if (chave == "3cb204d0-920c-4e46-a9a4-de1131118a31") return eCliente.LealtexRio;
            else if (chave == "70e581f8-489b-490e-aec1-f6aab56b7bfb") return eCliente.NovaFarmaCampos;
            else if (chave == "5eed2643-f29d-4c9b-bbdc-6e8dc17859db") return eCliente.AndreaQueiroz;
            else if (chave == "3612987c-ade5-4a93-92cc-a4b7de5b272f") return eCliente.FranklinSecchin;
            else if (chave == "482c6f09-a5d4-4bca-b68b-798dad77e933") return eCliente.FranklinRio;
            else if (chave == "d171a863-e993-4620-80f6-36a36b651867") return eCliente.EpocaCosmeticos;
            else if (chave == "24606299-09b8-48a1-b6b5-06f320106a96") return eCliente.DrogariasConceito;
            else if (chave == "e5cf592d-270a-4bb5-87f9-e27c1ac9578a") return eCliente.Teste;
            else if (chave == "f32c7f4a-1b7a-4304-90bc-93721e3ae2da") return eCliente.TereFrutas;
            else if (chave == "dac331a2-1520-4b87-9795-cf3c91e8aa9e") return eCliente.Dafel;
            else if (chave == "80c47750-31dc-4a08-af03-7534e994b94d") return eCliente.LealtexBh;
            else if (chave == "e2da5a7d-8799-4334-844f-e1f835fbcf3e") return eCliente.Carrapeta;
            else if (chave == "e97c30ec-5716-4860-adb4-e112d73b4cfc") return eCliente.NacionalTintas;
            else if (chave == "ca3f3fb3-4717-41e8-9082-0e1447b66078") return eCliente.NacionalTintasJF;
            else if (chave == "1f8a861f-44a9-489d-a572-57a7cf3b39ab" || chave == "9ff54d8b-409b-4472-be38-e95614c8dfe6") return eCliente.Demonstracao;
            else if (chave == "20870275-848b-4afd-a2bb-cc924b3014f2") return eCliente.DemonstracaoCash;
            else if (chave == "a5850914-27be-4469-9ec0-a607d3607876") return eCliente.veldaLio;
            else if (chave == "a2820d48-3a5e-4101-8260-126ff7c64204") return eCliente.MadeireiraIta;
            else if (chave == "95597ea7-7c69-48e8-9d6c-808e4fe55f16") return eCliente.ItaBuzios;
            else if (chave == "472ab39f-e80a-4d69-adf2-fda714749332") return eCliente.Lutex;
            else if (chave == "49edb475-a4fa-4f9c-a0f3-4b99718f436c") return eCliente.DDF;
            else if (chave == "5067d864-149a-46a5-8a5c-954d9b237571") return eCliente.Construcenter;
            else if (chave == "48616953-35a7-466a-bf16-993272372d9e") return eCliente.PizariaSaoPedro;
            else if (chave == "1dfe535b-739c-46a7-9c1c-89bc44b07338") return eCliente.ConceitoAndreSoares;
            else if (chave == "bdb3af04-fbcc-4aa5-8d5a-ae99509a9d4b") return eCliente.ConceitoMarceloSoares;
            else if (chave == "708d6aa4-6449-4b44-940e-b6dae39ca694") return eCliente.ConceitoMichelMandarino;
            else if (chave == "89bf4f0f-c1c6-4dc8-9a29-04f5f810b204") return eCliente.ConceitoCristianoAlves;
            else if (chave == "ab05aea5-7a17-4907-bcfa-22c571ab43bf") return eCliente.ConceitoGualterLiborio;
            else if (chave == "bbd9df33-a43e-4e48-beea-aa83bcee0cd4") return eCliente.ConceitoFlavioGirino;
            else if (chave == "99a52d99-3103-4766-84b4-86da9b995d8d") return eCliente.ConceitoRede;
            else if (chave == "788d1c52-0ce7-40db-b7e8-17b7c89b423a") return eCliente.Guarda71;
            else if (chave == "11968df2-1937-4af1-bbc3-a7e74d3405d8") return eCliente.PenyLane;
            else if (chave == "2c624ae7-69a2-40a1-99f7-26e919e16999") return eCliente.BoaFarmaLazaro;
            else if (chave == "0a2fbffc-f748-4cc9-a48d-924aaa0d530c") return eCliente.BoaFarmaCorinto;
            else if (chave == "c1f6555e-f623-424c-b0ef-cd89ca67d7fb") return eCliente.BoaFarmaRede;
            else if (chave == "d8ec658b-60ff-4d05-83b0-cc1df0ebbcd1") return eCliente.BoaFarmaNailton;
            else if (chave == "b59675a5-039f-4c89-8a27-20398fbb9538") return eCliente.BoaFarmaMarcelaDortas;
            else if (chave == "2e749724-a224-4259-8558-ca6d15f0d2a2") return eCliente.BoaFarmaFloraAmorim;
            else if (chave == "9c092dc0-94aa-44e9-a7af-89b2b0e9f471") return eCliente.BoaFarmaTerezaMartins;
            else if (chave == "1266a16b-0d88-4d46-bdbd-2f6b9c6c896c") return eCliente.BoaFarmaKleitonVieira;
            else if (chave == "36e14a93-e03c-41d3-816f-320abdb1802b") return eCliente.BoaFarmaAntonioJaciara;
            else if (chave == "a5b4315c-8ccf-4498-86c3-016d93e668f8") return eCliente.EvangivaldoPaim;
            else if (chave == "1c83c434-2520-4273-927c-375f850b09e6") return eCliente.BoaFarmaGilPestana;
            else if (chave == "fc1fec45-dc28-4dca-a7d0-301fa5316a7f") return eCliente.BoaFarmaThiagoMenezes;
            else if (chave == "6fc6598d-ea9d-4548-bee9-8859ff84d746") return eCliente.BoaFarmaAiltonFerreira;
            else if (chave == "59736c35-6425-477a-bb29-a207eb20f384") return eCliente.VivaMaisFernandoMariano;
            else if (chave == "0d5f0b8c-abe7-4560-95e6-4b3d65131ea3") return eCliente.VivaMaisLeandroMariano;
            else if (chave == "be9ba14c-eb0c-4b91-a97b-dfa583fbcdf2") return eCliente.RedeFarmesVitorBuback;
            else if (chave == "80284edb-c326-4af4-b636-5f3b8ad6a814") return eCliente.VillaAre;
            else if (chave == "33c29572-e462-4e85-a713-e298d08d6e88") return eCliente.FarmaciaCiaSandro;
            else if (chave == "369c48e2-a15e-4645-9c62-b17cdd068111") return eCliente.CityFarmaRede;
            else if (chave == "ae8800cc-3c6a-4ff6-ab30-089f10e5d313") return eCliente.CityFarmaMotta;
            else if (chave == "d8e9c34a-a86d-4f18-a061-b8cead1674f2") return eCliente.CityFarmaGestor;
            else if (chave == "0bf3c68a-520f-4e11-837d-ee5b1656504f") return eCliente.RonieFranklin;
            else if (chave == "cba552fa-9a33-4d10-b364-d065f8598b1d") return eCliente.NovaRedeWendel;
            else if (chave == "157118ad-ef99-4f82-bd54-e903ca69cdf8") return eCliente.RedeConstruirSergioDelNero;
            else if (chave == "2e1a0d2a-3fce-4947-a22b-47f9e5605c86") return eCliente.RedeConstruirMarinho;
            else if (chave == "9a186b2b-8bfd-482d-a9a7-50121ad1ec28") return eCliente.RedeConstruirToklarPeterson;
            else if (chave == "be33ecb8-938f-4554-bfc3-d67f035813d2") return eCliente.RedeConstruirEduardo;
            else if (chave == "49e8fec3-0ba3-4262-b936-bfb26f543050") return eCliente.RedeConstruirFabioBelyalen;
            else if (chave == "12eb8bd1-8bd3-40e4-8b9f-2a9672d2b6ed") return eCliente.RedeConstruirMatriz;
            else if (chave == "1acae933-7058-4414-b3a4-6d33b3365d7b") return eCliente.RedeConstruirElaineSantaRosa;
            else if (chave == "a15a25cd-ebba-466d-a5ac-b00633c3ef91") return eCliente.GreenFruitMilenium;
            else if (chave == "8e565428-10bb-490b-b4c2-0b9dbb0cf8cf") return eCliente.GreenFruitEmpresas;
            else if (chave == "c8a08b07-8bd9-48d7-9b0e-32758f1b33fe") return eCliente.JhefersonDutraRangel;
            else if (chave == "a40f3e6d-6d07-4812-9095-a8cd0a4d3d41") return eCliente.VivaBemMiron;
            else if (chave == "858d48fb-3f13-4034-a595-9aefc4e9dd80") return eCliente.LuminariasCidade;
            else if (chave == "95a2d0ca-1b0a-4564-98c1-6fd277ed5c92") return eCliente.HenriqueSilvestre;
            else if (chave == "66525fa2-f207-4e94-b09d-66a2f2185bed") return eCliente.ThiagoDutraRangel;
            else if (chave == "824be450-864a-4edf-b60e-392262ba810c") return eCliente.ItaCenterClaudioAmorim;
            else if (chave == "e957ea64-cf30-49f1-a2dc-dba11e812274") return eCliente.IxbetiaCarlosMichel;
            else if (chave == "f49845cc-8acb-4cfd-b00b-a6ba57f8ce07") return eCliente.DrogariaAtrativaJay;
            else if (chave == "f3b3368d-e3f2-4ffa-b73f-7644c879c191") return eCliente.DrogariaCentralAltivo;
            else if (chave == "c086066d-8400-4ac1-bea8-7b0a71ddae74") return eCliente.Ambar;
            else if (chave == "6d7e0bb6-319e-49d8-b23d-0530f3f703a4") return eCliente.Fruttine;
            else if (chave == "3d031f38-cff2-41ab-a634-673807580a03") return eCliente.Unitintas;
            else if (chave == "c58c6f1b-6f83-4b1c-bf3b-2e314e2f31c0") return eCliente.RedeMenorPrecoSumare;
            else if (chave == "35290b89-058f-4d8d-b7f0-105473608696") return eCliente.IntContabilCtpTeste;
            else if (chave == "fa3334fe-1bd5-4d11-940e-b2b0032d0f40") return eCliente.IxbetiaDrogariaPaesBorges;
            else if (chave == "63fdd99f-abf1-4704-a153-f9aec3bdfc1f") return eCliente.EmporioDasTintas;
            else if (chave == "8d55240a-c20d-46bd-a669-caa803678cc8") return eCliente.Cirobox;
            else if (chave == "8e2acd84-e729-425f-a1b7-06ddcc11ffb5") return eCliente.RedeConstruirLiceia;
            else if (chave == "6a8f3d01-6b9e-437e-af13-06abcaaa3649") return eCliente.BoaFarmaJucilene;
            else if (chave == "756a867a-0e5b-4c7a-a31a-c3d0442bf8c0") return eCliente.DrogariasConceitoGeral;
            else if (chave == "02a113cc-0bb0-4e94-a27d-61fe38f9423e") return eCliente.DonPhillipe;
            else if (chave == "e7273a11-84e4-48f0-bfb6-1c31fcc4f678") return eCliente.Pmt;
            else if (chave == "d2f7b0f9-a510-4d80-af99-b18631fc3f0b") return eCliente.NewcorAlomata;
            else if (chave == "a1364a69-cf68-4591-aca5-d7fba725e0c0") return eCliente.ProInfoCasaMorera;
            else if (chave == "65ec4758-fa62-4d65-ad55-3d2851ae1ab4") return eCliente.NovaRedeAndreSilva;
            else if (chave == "db4efdc8-c62a-4356-b2e7-7fb6754abc9a") return eCliente.FlorDaPosse;
            else if (chave == "82230bd7-9c6c-437d-bb3e-89bd7c5b016f") return eCliente.ProInfo2i;
            else if (chave == "d3498bb7-5157-4716-aa3b-16630750ddbf") return eCliente.RedeConstruirRjJoaoJunior;
            else if (chave == "57c5510e-c738-43d9-ab8b-6b4ce9df82c0") return eCliente.RedeConstruirRjClaudioLugao;
            else if (chave == "05f8159a-7622-47f2-a6fd-8e1ed1081b4d") return eCliente.RedeConstruirRjMonicaMoises;
            else if (chave == "81d6e80c-c9bc-4c99-9545-d72e2e6d9577") return eCliente.RedeConstruirRjAlexandreMoises;
            else if (chave == "530d6cfa-3b13-44e5-8542-26d379efb718") return eCliente.RedeConstruirRjRubenBarros;
            else if (chave == "4578e1c8-befe-4c8d-9f03-106521439f16") return eCliente.RedeConstruirRjMiltonJunior;
            else if (chave == "5751d7d0-edde-4351-af71-12e37212411f") return eCliente.RedeConstruirRjAlfredoMoreira;
            else if (chave == "2f97a68a-1d4c-49d6-a268-d0c13066db53") return eCliente.RedeConstruirAlomataCaieira;
            else if (chave == "4cad8ecb-96f0-4cc1-bbeb-a0c28103f027") return eCliente.RedeConstruirAlomataCrisol;
            else if (chave == "196014fd-2218-4872-907d-7bf20690ec75") return eCliente.UniaoCentral;
            else if (chave == "78b1de0c-ff70-4c74-a91a-ac8c6c86fe6a") return eCliente.RedeConstruirSpLoja47;
            else if (chave == "4efd3c61-acc4-4f5b-9d47-468f13f0ddb5") return eCliente.CasaELazer;
            else if (chave == "78b1de0c-ff70-4c74-a91a-ac8c6c86fe6a") return eCliente.RedeConstruirSpCasa4Materias;
            else if (chave == "e2350e7c-a51c-403e-8602-33f5cea4ac68") return eCliente.ProInfoPapeleira;
            else if (chave == "86a32eb1-42dc-4789-98cc-daf6962217f1") return eCliente.ProInfoErt;
            else if (chave == "3b055fbc-8ab3-4543-9b79-fa1aee808cfd") return eCliente.CiaSaude;
            else if (chave == "0c231248-482e-4623-a605-8ba749049559") return eCliente.FerragensLindorio;
            else if (chave == "78c8323f-a785-4b20-bf68-2a315ca22526") return eCliente.Autolagos;
            else if (chave == "9fda8667-ff20-4fbe-a673-08a053260c9a") return eCliente.RedeUniversalGilvanio;
            else if (chave == "32351570-eae5-44f9-b21a-c36ed4ec8d6d") return eCliente.RedeConstruirDenisArieiro;
            else if (chave == "e03b7080-cdae-4a0b-93dd-860e79096e30") return eCliente.FerragensGuimaraes;
            else if (chave == "db6ff361-2302-42f9-b544-520321491fd3") return eCliente.CarvalhoRosa;
            else if (chave == "204a72d7-dafc-4dea-94ea-73f6b952610c") return eCliente.RedeConstruirAlomataConquista;
            else if (chave == "d0783cd8-db50-44b9-a995-4439d948c391") return eCliente.RedeConstruirAlomataFabrine;
            else if (chave == "c417e116-5a63-4b43-a1d2-58392a09afe1") return eCliente.Cirineu;
            else if (chave == "7752935d-0719-4d2a-86b7-8239b898db10") return eCliente.ReiMaterial;
            else if (chave == "f4694b39-2f1a-48ad-8942-5c3b097a7fb6") return eCliente.FarmaciaBelaShow;
            else if (chave == "b44da04f-122a-481a-91e4-5f0cc6c6836e") return eCliente.CgEngenharia;
            else if (chave == "16bf94d0-5c61-4fb8-be3c-ad95380558f5") return eCliente.BomPrecoSilvaJardim;
            else return eCliente.NaoIdentificado;
        }

        /// <summary>
        /// Maps a partner key to its eParceiro value with the same scheme as GetCliente: exact,
        /// case-sensitive comparisons from top to bottom, and NaoIdentificado for null or any
        /// unlisted key. Its result is what GetLayout and the enum overload of
        /// IsParceiroCustomizado consume. The string overload of IsParceiroCustomizado calls it
        /// directly.
        /// </summary>
        public static eParceiro GetParceiro(string chave)
        {
            // Partner keys and client keys sit in separate chains. A client key passed here yields
            // NaoIdentificado unless the same string also appears in this list, so the caller
            // decides which kind of key it holds by choosing which lookup to call.
            if (chave == "92fa449f-777f-4a25-817d-7c18da0cf50e") return eParceiro.Dash1;
            else if (chave == "f548841a-034d-471b-b89f-620a4494ee92") return eParceiro.WebPharma;
            else if (chave == "ff90f781-ba48-493c-a4f3-1ac532e98c5e") return eParceiro.GFC;
            else if (chave == "9a5eda7d-b924-42f8-a493-d46619e94f97") return eParceiro.Siad;
            else if (chave == "41f9828d-dd60-485c-9ce5-a9eb4556ea3f") return eParceiro.Yani;
            else if (chave == "3e247da5-fc6d-4128-b569-d9dff691dcef") return eParceiro.Platin;
            else if (chave == "89dbcc72-50e7-4b8b-b2f0-ddf256c4abc1") return eParceiro.ProSystem;
            else if (chave == "b72ce955-6ef6-4870-b54a-d9612a4ed138") return eParceiro.RRSoft;
            else if (chave == "48d9607f-d952-4188-a97b-180f88160bc5") return eParceiro.Farmaflex;
            else if (chave == "34ce5649-4405-458a-83ee-2328d83fc3f9") return eParceiro.MatheusJovenasso;
            else if (chave == "053706d4-c984-499b-b418-663727afcca9") return eParceiro.RuyEugenio;
            else if (chave == "6ed1344c-5a3b-4db6-8d6b-c91e132866b1") return eParceiro.Opytex;
            else if (chave == "6e79315a-eeb5-4dc5-a707-549ddaaf596f") return eParceiro.EchoSistemas;
            else if (chave == "7a433753-4674-4cff-9657-8da3eaf2cc86") return eParceiro.Eac;
            else if (chave == "062f033a-8cda-4645-bb4a-d25fd57b89fe") return eParceiro.Avanco;
            else if (chave == "6a825564-fff4-471b-b449-edc019125063") return eParceiro.Linear;
            else if (chave == "d5267ed5-35f8-464d-9b3b-9723eb3a01a3") return eParceiro.Jetro;
            else if (chave == "e0e90df4-ddf7-4f58-8fe4-fccc8e62240b") return eParceiro.Ixbetia;
            else if (chave == "d30e9b8e-b81a-4be7-b092-2333b579620c") return eParceiro.CityFarma;
            else if (chave == "cd263095-aa1f-47e0-92d9-7acc6c4165eb") return eParceiro.RedeConstruir;
            else if (chave == "789af024-7b6c-45c6-b9a7-78e53e537a45") return eParceiro.FelipeGoncalves;
            else if (chave == "a568eb67-0017-46db-8d81-9bd43289ce7e") return eParceiro.SerraPlan;
            else if (chave == "0e4b838c-514b-44a2-9f81-f56ec72c124f") return eParceiro.NovaRede;
            else if (chave == "cd983d4b-a564-4706-9449-cd8921850f83") return eParceiro.ProInfo;
            else if (chave == "8169dfaf-8a18-4965-8e1d-44350275f24c") return eParceiro.VrSystem;
            else if (chave == "754b8d9a-cb06-42dc-928a-8b7f72875de0") return eParceiro.RedeConstruirAlomata;
            else if (chave == "7a8fa3c4-1021-4b33-8f42-c8788d379b29") return eParceiro.FullScreen;
            else if (chave == "be94a188-963a-4f63-be5d-106d429aef65") return eParceiro.Cevisa;
            else if (chave == "becd23cf-2c1b-48cc-91a1-058f534aa68d") return eParceiro.Gminas;
            else if (chave == "a5dacb97-e687-434c-8a09-4af2302f841a") return eParceiro.Objetiva;
            else if (chave == "3bdb7009-02d7-424b-b302-e973c03e107d") return eParceiro.Controplan;
            else if (chave == "ea01cf34-cd1a-4bcd-91a8-1ce8ac684a22") return eParceiro.FelipeDevatz;
            else if (chave == "17edfd95-c049-4aa7-ab00-99e7bc591ed1") return eParceiro.Mescla;
            else if (chave == "aff6f7c2-d14a-4df7-ab18-a9b9c1ce2839") return eParceiro.RogerioAlves;
            else if (chave == "3e009a0f-9a83-4ddb-9bfc-579b63091df7") return eParceiro.Contabilize;
            else return eParceiro.NaoIdentificado;
        }

        /// <summary>
        /// Chooses the eLayout for a partner. Only seven partners have a layout of their own. Every
        /// other value gives eLayout.NaoIdentificado, including partners that do resolve from a key
        /// and NaoIdentificado itself. For example, RedeConstruirAlomata is an eParceiro member
        /// separate from RedeConstruir, so it takes the fallback rather than eLayout.RedeConstruir.
        /// </summary>
        public static eLayout GetLayout(eParceiro parceiro)
        {
            // Each branch returns the eLayout member that has the same name as the partner. The
            // two enums are distinct types, so the mapping is written out branch by branch, and
            // giving another partner a layout here takes a new branch before the final else.
            if (parceiro == eParceiro.Dash1) return eLayout.Dash1;
            else if (parceiro == eParceiro.EchoSistemas) return eLayout.EchoSistemas;
            else if (parceiro == eParceiro.Eac) return eLayout.Eac;
            else if (parceiro == eParceiro.Avanco) return eLayout.Avanco;
            else if (parceiro == eParceiro.Linear) return eLayout.Linear;
            else if (parceiro == eParceiro.RedeConstruir) return eLayout.RedeConstruir;
            else if (parceiro == eParceiro.VrSystem) return eLayout.VrSystem;
            else return eLayout.NaoIdentificado;
        }

        /// <summary>
        /// Derives the network a client belongs to. Only network-level client values are
        /// recognized: two Conceito values map to one network, and BoaFarmaRede and CityFarmaRede
        /// each map to their own. Store-level members fall through to NaoIdentificado, even when
        /// they share a prefix, such as DrogariasConceitoGeral.
        /// </summary>
        public static eRede GetRede(eCliente cliente)
        {
            // DrogariasConceito and ConceitoRede are two distinct clients resolved from different
            // keys. Both are tested here so that they land on the same network value.
            if (cliente == eCliente.DrogariasConceito || cliente == eCliente.ConceitoRede)
            {
                return eRede.RedeConceito;
            }
            else if (cliente == eCliente.BoaFarmaRede)
            {
                // Only BoaFarmaRede is matched here. The many BoaFarma-prefixed clients returned
                // by GetCliente are separate enum members and are not grouped into this network.
                return eRede.RedeBoaFarma;
            }
            else if (cliente == eCliente.CityFarmaRede)
            {
                // Likewise, only CityFarmaRede maps to RedeCityFarma. CityFarmaMotta and
                // CityFarmaGestor are not tested, so they return NaoIdentificado.
                return eRede.RedeCityFarma;
            }
            else
            {
                // Reached for every client not tested above, including eCliente.NaoIdentificado
                // from an unknown key. An unknown key therefore ends with no network rather than
                // an error.
                return eRede.NaoIdentificado;
            }
        }

        /// <summary>
        /// Overload that resolves the key with GetParceiro and then applies the enum test. An
        /// unknown or null key resolves to NaoIdentificado and therefore returns false.
        /// </summary>
        public static bool IsParceiroCustomizado(string chave)
        {
            return IsParceiroCustomizado(GetParceiro(chave));
        }

        /// <summary>
        /// Reports whether a partner is one of the customized ones; exactly two are, Dash1 and
        /// EchoSistemas. Both also have their own layout in GetLayout, so a true result here
        /// implies a layout other than NaoIdentificado. The reverse does not hold: Eac, for
        /// example, has a layout but returns false.
        /// </summary>
        public static bool IsParceiroCustomizado(eParceiro parceiro)
        {
            // Any value not listed falls to the final else and returns false. This includes enum
            // members added later, so marking another partner as customized takes an explicit
            // branch.
            if (parceiro == eParceiro.Dash1) return true;
            else if (parceiro == eParceiro.EchoSistemas) return true;
            else return false;
        }

        /// <summary>
        /// Counts calendar months from dtIni to dtFim using only the year and month, ignoring days
        /// and times. The end date is the first parameter. Passing the dates the other way round
        /// gives the negated count, and two dates in the same month give zero.
        /// </summary>
        public static int DateDifMes(DateTime dtFim, DateTime dtIni)
        {
            // Years are turned into months and the month numbers are added on top. Example:
            // starting in month 11 of one year and ending in month 3 of the next gives (1 × 12) +
            // 3 − 11 = 4. Because days are dropped, the last day of one month to the first day of
            // the next counts as 1, while day 1 to day 29 of a single month counts as 0. The
            // largest possible DateTime span is about 119,987 months, which fits easily in an int.
            return (dtFim.Year - dtIni.Year) * 12 + dtFim.Month - dtIni.Month;
        }
    }
}
