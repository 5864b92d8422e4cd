// Stand-ins for the sign-in service's windows: plain forms and nothing more.
using System.Windows.Forms;

namespace 蓝牛网络验证系统
{
    // Sign-in window; there is no server, so the account stays free.
    public class Form_Admin : Form
    {
        public Form_Admin()
        {
            Text = "登陆";
        }
    }

    // Donation window.
    public class Form_add : Form
    {
        public Form_add()
        {
            Text = "捐赠";
        }
    }

    public class Form_关于 : Form
    {
        public Form_关于()
        {
            Text = "关于";
        }
    }
}
