using System.Windows.Forms;

namespace GALDAVEL
{
    public partial class AutoComposeForm : Form
    {



        #region 类静态属性

        static AutoComposeForm()
        {
        }
        #endregion

    }
}
