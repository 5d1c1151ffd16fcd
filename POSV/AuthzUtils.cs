/*
 * Checks a permission code before running a cashier action. If the current worker has the
 * permission, the action runs at once. If the worker lacks it and the CashierAutoLockDisable
 * setting is false, the request is refused with a message. Otherwise an approval dialog opens over
 * the given control, and the action runs only when that dialog accepts with a tuple of two
 * decimals, a string list and a Worker. Both overloads follow this path; the second also passes a
 * module key code and an order to the dialog and hands the approval tuple to its callback.
 */
using System;
using System.Collections.Generic;
using POSV.Entity;
using System.Windows.Forms;
using POSV.ShoppingCart;
using NLog;

namespace POSV
{
    /// <summary>
    /// 权限校验工具类
    /// </summary>
    public class AuthzUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Lock object that serializes the first creation of _instance across threads.
        /// </summary>
        private static object _lock = new object();

        private static AuthzUtils _instance = null;

        public static AuthzUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // This second null check runs inside the lock, so a thread that waited
                        // there does not create another instance after a different thread has
                        // already set it.
                        if (_instance == null)
                        {
                            _instance = new AuthzUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Returns false with the refusal message only in the refused case. In every other case it
        /// returns true at once, even while the dialog is still open, so the result does not show
        /// whether action has run.
        /// </summary>
        public Tuple<bool, string> CheckAuthz(Control overlay, String title, string permissionCode, Action action)
        {
            var result = true;
            var message = "权限校验成功";

            // A worker without the permission is refused unless the CashierAutoLockDisable setting
            // (pop up the approval when the cashier lacks a permission) is true.
            var cashierAutoLockDisable = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false);
            if (result && !cashierAutoLockDisable && !Global.Instance.HasPermission(permissionCode))
            {
                message = "您目前没有操作该功能的权限!";
                result = false;
            }
            // Example: setting true and permission missing, so result stays true and control
            // reaches the dialog branch. With the setting false, that branch is never reached,
            // because the check above has already set result to false.
            if (result)
            {
                if (Global.Instance.HasPermission(permissionCode))
                {
                    action.Invoke();
                }
                else
                {
                    AuthDialogForm authDialogForm = new AuthDialogForm(title, permissionCode, null);
                    authDialogForm.ExpectValidate(permissionCode, Decimal.MaxValue, Decimal.MaxValue);
                    authDialogForm.AcceptButtonClick += (Object o, TransparentEventArgs args) =>
                    {
                        // The action runs only when the dialog's Data is the approval tuple; any
                        // other payload leaves it unrun and shows no message.
                        if (args.Data is Tuple<Decimal, Decimal, List<string>, Worker>)
                        {
                            action.Invoke();
                        }
                    };

                    // Cancelling does nothing, so action is never invoked on that path.
                    authDialogForm.CancelButtonClick += (Object o, TransparentEventArgs args) =>
                    {
                    };
                    TransparentForm transparentForm = new TransparentForm(overlay, authDialogForm);
                    transparentForm.Show(overlay);
                }
            }

            return new Tuple<bool, string>(result, message);
        }

        /// <summary>
        /// The callback receives null when the worker already holds the permission, and the
        /// approval tuple after a dialog acceptance, so it must handle a null argument.
        /// </summary>
        public Tuple<bool, string> CheckAuthz(Control overlay, ModuleKeyCode keyCode, string permissionCode, OrderObject orderObject, Action<Tuple<Decimal, Decimal, List<string>, Worker>> action)
        {
            var result = true;
            var message = "权限校验成功";

            var cashierAutoLockDisable = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false);
            if (result && !cashierAutoLockDisable && !Global.Instance.HasPermission(permissionCode))
            {
                message = "您目前没有操作该功能的权限!";
                result = false;
            }
            if (result)
            {
                if (Global.Instance.HasPermission(permissionCode))
                {
                    action.Invoke(null);
                }
                else
                {
                    // The enum name of keyCode becomes the dialog title, and orderObject is passed
                    // to the dialog.
                    AuthDialogForm authDialogForm = new AuthDialogForm(keyCode.ToString(), permissionCode, orderObject);
                    authDialogForm.ExpectValidate(permissionCode, Decimal.MaxValue, Decimal.MaxValue);
                    authDialogForm.AcceptButtonClick += (Object o, TransparentEventArgs args) =>
                    {
                        if (args.Data is Tuple<Decimal, Decimal, List<string>, Worker>)
                        {
                            Tuple<Decimal, Decimal, List<string>, Worker> discountTuple = (Tuple<Decimal, Decimal, List<string>, Worker>)args.Data;
                            action.Invoke(discountTuple);
                        }
                    };

                    authDialogForm.CancelButtonClick += (Object o, TransparentEventArgs args) =>
                    {
                    };
                    TransparentForm transparentForm = new TransparentForm(overlay, authDialogForm);
                    transparentForm.Show(overlay);
                }
            }

            return new Tuple<bool, string>(result, message);
        }

    }

}
