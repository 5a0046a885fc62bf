/*
 * Windows Forms MDI child that hosts the WPF CustosEstimadosDeProdutosAgricolasView.
 */
using System;
using System.Windows.Forms;
using GRBase.generico;
using FensaFen.UserControls;

namespace FensaFen.MDIChilds
{
    public partial class CustosEstimadosDeProdutosAgricolasMdiChildView : GenericFormChild
    {
        #region - Construtores -

        public CustosEstimadosDeProdutosAgricolasMdiChildView() { InitializeComponent(); }

        #endregion

        #region - Eventos -

        /// <summary>
        /// The designer leaves elementHost hidden with no child. The WPF view, whose constructor
        /// loads the data, is created on Load and only then made visible.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            elementHost.Child = new CustosEstimadosDeProdutosAgricolasView();
            elementHost.Visible = true;
        }
        
        #endregion
    }
}
