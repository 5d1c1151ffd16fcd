using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using POSV.HttpApi;
using Xunit;

namespace POSV.Tests
{
    // The licence check of the login: the cloud stand-in refuses every licence.
    [Collection("pos")]
    public class LoginTests
    {
        /// <summary>
        /// Unlike the BillTests helper, this looks only at the object's own type. A field declared
        /// on a base class therefore gives a null FieldInfo, and GetValue then throws
        /// NullReferenceException.
        /// </summary>
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void PosAuthAnswersTheLicenceRunOutAndTheLoginStopsAtTheExpiryAlert()
        {
            var auth = LoginApi.PosAuth(Global.Instance.Authc.StoreId, Global.Instance.Authc.PosNo);
            Assert.True(auth.Item1, auth.Item2);
            Assert.Equal(0, auth.Item3.CostMode);
            Assert.True(auth.Item3.AuthDays < 0);

            var worker = Global.Instance.Worker;
            var online = Global.Instance.Online;
            string alert = null;
            // Ticks every 100 ms on the UI thread while the login runs, recording and closing each
            // open DialogForm so that the invoked click can return.
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.OfType<DialogForm>().ToList())
                {
                    alert = ((Control)Field(dialog, "lblContent")).Text;
                    dialog.Close();
                }
            };
            try
            {
                Global.Instance.Online = true;
                closer.Start();
                using (var form = new LoginForm())
                {
                    form.Show();
                    var login = (Control)Field(form, "loginControl");
                    ((Control)Field(login, "txtWorkerNo")).Text = "00001";
                    ((Control)Field(login, "txtPasswd")).Text = "123456";
                    login.GetType().GetMethod("OnTouchLoginClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, null });
                    Assert.Equal("您的POS使用权限已过期,请联系代理商续费!", alert);
                    Assert.False(Global.Instance.AuthLogin);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    Assert.Same(worker, Global.Instance.Worker);
                }
            }
            finally
            {
                closer.Dispose();
                Global.Instance.Online = online;
                Global.Instance.AuthLogin = true;
            }
        }
    }
}
