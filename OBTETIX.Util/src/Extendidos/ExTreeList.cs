using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using OBTETIX.Model.Financeiro.ContasAPagar;

namespace OBTETIX.Util.Extendidos
{
    public static class ExTreeList
    {
        /// <summary>
        /// Shows a chart of accounts as a tree: each account under the account whose code is its
        /// CodigoContaPai, with the code and the description as the only columns.
        /// </summary>
        public static void FormatarTreeListGridPlanoContas(this TreeList tree, List<PlanoDeContasDetalhe> lista, bool editavel)
        {
            tree.KeyFieldName = nameof(PlanoDeContasDetalhe.CodigoConta);
            tree.ParentFieldName = nameof(PlanoDeContasDetalhe.CodigoContaPai);
            tree.DataSource = lista;
            tree.PopulateColumns();
            // PopulateColumns makes no column for the key and parent fields: the code gets one of
            // its own.
            if (tree.Columns[nameof(PlanoDeContasDetalhe.CodigoConta)] == null)
                tree.Columns.Add(new TreeListColumn { FieldName = nameof(PlanoDeContasDetalhe.CodigoConta), Visible = true });
            foreach (var coluna in tree.Columns)
                coluna.Visible = coluna.FieldName == nameof(PlanoDeContasDetalhe.CodigoConta) || coluna.FieldName == nameof(PlanoDeContasDetalhe.Descricao);
            tree.Columns[nameof(PlanoDeContasDetalhe.CodigoConta)].VisibleIndex = 0;
            tree.Columns[nameof(PlanoDeContasDetalhe.Descricao)].VisibleIndex = 1;
            tree.OptionsBehavior.Editable = editavel;
        }
    }
}
