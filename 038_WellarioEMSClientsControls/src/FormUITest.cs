/*
 * Small test form with six check boxes and one test button, all laid out by InitializeComponent.
 */
using System;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    ///     UI线程内容异常测试
    /// </summary>
    public partial class FormUITest : Form
    {
        #region Constructors

        /// <summary>
        ///     UI线程内容异常测试
        /// </summary>
        public FormUITest()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        private void btnTest_Click(object sender, EventArgs e)
        {
        }

        #endregion Methods

#pragma warning restore IDE1006 // 命名样式
    }
}
