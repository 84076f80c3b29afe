/*
 * Shows a modal choice list built from a list of strings and returns the operator's pick as a
 * RespostaEscolha. Escolher skips the form for a single option when suppression is on. Otherwise
 * it prefixes up to 35 options with keys 1–9 and then A–Z, and after the form closes it reads the
 * answer from FormEscolha's Numero_Resposta, Resposta and DR.
 */
namespace OBTETIX.Tef
{
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.Tef.Telas;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public static class TelaEscolha
    {
        public static RespostaEscolha Escolher(List<string> Opcoes, bool SuprimirOpcaoUnica = true, string Cabecalho = "")
        {
            try
            {
                bool MenuNumerico = true;

                // A single option returns number 1 with DialogResult.OK without showing the form.
                if (Opcoes.Count == 1 & SuprimirOpcaoUnica)
                {
                    return new RespostaEscolha(1, Opcoes[0], DialogResult.OK);
                }

                // Above 35 options no keys are added. Otherwise the option strings are rewritten
                // in place, so the caller's list keeps the prefixes afterwards.
                if (Opcoes.Count > 35)
                {
                    MenuNumerico = false; // A escolha de opções numéricas e alfa suporta até 35 Opções
                }
                else
                {
                    for (int i = 1; i <= Opcoes.Count; i++) // Enumera as Opções
                    {
                        if (i < 10)
                        {
                            Opcoes[i - 1] = i.ToString() + ": " + Opcoes[i - 1];
                        }
                        else
                        {
                            // Options 10 to 35 get letters: 10 + 55 = 65 is 'A', and 35 + 55 = 90
                            // is 'Z'.
                            Opcoes[i - 1] = (char)(i + 55) + ": " + Opcoes[i - 1];
                        }
                    }
                }

                FormEscolha EscolhaFormulario = new FormEscolha(Opcoes, MenuNumerico, SuprimirOpcaoUnica);

                if (!string.IsNullOrEmpty(Cabecalho))
                {
                    EscolhaFormulario.Text = Cabecalho;
                }

                EscolhaFormulario.ShowDialog();
                return new RespostaEscolha(EscolhaFormulario.Numero_Resposta, EscolhaFormulario.Resposta, EscolhaFormulario.DR);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Any failure, including a null list, returns option 0 with Abort.
                return new RespostaEscolha(0, string.Empty, DialogResult.Abort);
            }            
        }
    } // end type


    public class RespostaEscolha
    {
        public int NumeroOpcao { get; set; }
        public string Opcao { get; set; }
        public DialogResult ResultadoDialogo { get; set; }
        public RespostaEscolha(int _NumeroOpcao, string _Opcao, DialogResult _Resultado)
        {
            this.NumeroOpcao = _NumeroOpcao;
            this.Opcao = _Opcao;
            this.ResultadoDialogo = _Resultado;
        }
    } // end type
}
