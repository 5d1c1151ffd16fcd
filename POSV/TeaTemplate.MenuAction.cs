/*
 * Turns a till menu key into a change to the current order (_orderObject) or its selected row
 * (_orderItem). The key code string is parsed into ModuleKeyCode and switched on. Most cases use
 * the same gate. If neither the lock setting nor the cashier's permission allows the action, a
 * refusal toast is shown. If the cashier holds the permission, the order handler is called
 * directly. Otherwise a non-modal AuthDialogForm opens, and its accept event makes the same call
 * later. The 单品折扣 and 单品议价 cases skip the dialog and instead tell their handler which AuthOperator
 * applied.
 */
using POSV.Entity;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Template;
using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV
{
    public partial class TeaTemplate : BaseForm
    {
        /// <summary>
        /// Routes one till menu action to its handler. Every case here first requires the
        /// permission or CashierAutoLockDisable (approval on missing rights). The cancel, delete, quantity, flavour, size, set
        /// meal, member and gift cases then run at once if the cashier holds permissionCode, or
        /// only after an AuthDialogForm accepts. Discount and special price never open that dialog
        /// here.
        /// </summary>
        private void MenuAction(object sender, int index, string keyCode, object keyData, string permissionCode)
        {
            // Read once per click. A cashier without the right is refused unless the setting is on.
            var enable = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false) || Global.Instance.HasPermission(permissionCode);
            // The result of TryParse is ignored. If keyCode names no member, moduleKeyCode is left
            // as default(ModuleKeyCode), the value 0. The switch then goes to the case with that
            // value, if one exists, or to default, rather than throwing. Enum.TryParse also
            // accepts numeric strings, so a digit string selects the member with that value.
            ModuleKeyCode moduleKeyCode;
            Enum.TryParse<ModuleKeyCode>(keyCode, out moduleKeyCode);
            switch (moduleKeyCode)
            {
                case ModuleKeyCode.取消全单: // 撤单
                    {
                        // access starts true, and each check below can only clear it. Once one
                        // check fails, the later ones are skipped, so the cashier sees a single
                        // toast.
                        var access = true;
                        // !enable here means CashierAutoLockDisable is off and the cashier lacks
                        // permissionCode. The toast is then the only effect of the click.
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            // HasPermission is asked again because enable may be true only because
                            // of CashierAutoLockDisable. Example: setting on and right missing
                            // gives enable true and false here, so the approval dialog opens. With
                            // the right held, CleanOrderObject runs at once whatever the setting.
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                CleanOrderObject();
                            }
                            else
                            {
                                // The dialog gets the enum member's name from ToString, the
                                // permission to confirm and the current order. ExpectValidate then
                                // names the permission it must validate.
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                // The handler acts only when args.Data is a Tuple<decimal,
                                // decimal, List<string>, Worker>. Any other payload, null
                                // included, fails the pattern match and leaves the order
                                // unchanged. In this case the tuple itself is not passed on.
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        CleanOrderObject();
                                    }
                                };
                                // Cancel is wired to a handler that does nothing, so declining the
                                // dialog leaves the order exactly as it was.
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                // TransparentForm wraps the dialog with this form as owner, and
                                // Show is non-modal. MenuAction therefore returns before anyone
                                // answers, and CleanOrderObject runs later inside the accept
                                // handler, against the order state at that moment.
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                // 删除单品 repeats the gate and dialog steps of 取消全单 but calls RemoveOrderItem, which
                // takes no arguments on either path.
                case ModuleKeyCode.删除单品: // 删单
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                RemoveOrderItem();
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        RemoveOrderItem();
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                // Of the cases that open a dialog, only 数量 passes an AuthOperator.
                // OrderItemQuantity can therefore tell a direct change from an approved one. Its
                // last argument is null on both paths.
                case ModuleKeyCode.数量:
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // 输入操作 marks that the cashier's own permission allowed the
                                // change.
                                OrderItemQuantity(sender, permissionCode, AuthOperator.输入操作, null);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        // After a supervisor accepts, 授权操作 is passed
                                        // instead of 输入操作. This is the only difference from the
                                        // direct call.
                                        OrderItemQuantity(sender, permissionCode, AuthOperator.授权操作, null);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                // 数量加 and 数量减 pass only sender, so their handlers are not told whether the change
                // needed approval.
                case ModuleKeyCode.数量加:
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                OrderItemQuantityPlus(sender);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        OrderItemQuantityPlus(sender);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                case ModuleKeyCode.数量减:
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                OrderItemQuantityMinus(sender);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        OrderItemQuantityMinus(sender);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                case ModuleKeyCode.要求:
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // The direct path passes null as the last argument, while the
                                // accept handler below passes the approving tuple. ProcessFlavor
                                // therefore receives the approval data only when the dialog was
                                // used.
                                ProcessFlavor(sender, _orderItem, permissionCode, null);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        // The lambda captures this, so _orderItem is read when the
                                        // supervisor accepts, not when the dialog opened. The row
                                        // passed is the one selected at accept time.
                                        ProcessFlavor(sender, _orderItem, permissionCode, tuple);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                case ModuleKeyCode.规格:
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // ProcessSpec follows the same rule as ProcessFlavor: null when
                                // the cashier holds the right, the accepted tuple when approval
                                // came from the dialog.
                                ProcessSpec(sender, _orderItem, permissionCode, null);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        // As in the flavour case, _orderItem is read from the
                                        // field at accept time, not captured at click time.
                                        ProcessSpec(sender, _orderItem, permissionCode, tuple);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                case ModuleKeyCode.换菜:
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        // 换菜 applies only to set-meal rows. A row whose RowState is neither 套餐主
                        // nor 套餐明 gets a toast, and no dialog or handler runs.
                        if (access && (_orderItem.RowState != OrderRowState.套餐主 && _orderItem.RowState != OrderRowState.套餐明))
                        {
                            ShowToastNotify(this, "不支持的操作!");
                            access = false;
                        }
                        if (access)
                        {
                            // For a 套餐主 row, this collects the row itself and every row whose
                            // ParentId is its Id. For a 套餐明 row it is replaced below by the parent
                            // (Id equal to the row's ParentId) and all rows sharing that ParentId,
                            // the selected row included. Example: parent A with children B and C;
                            // selecting A, B or C yields A, B and C, sorted by OrderNo.
                            var items = _orderObject.Items.FindAll(x => x.Id == _orderItem.Id || x.ParentId == _orderItem.Id).OrderBy(x => x.OrderNo);
                            if (_orderItem.RowState == OrderRowState.套餐明)
                            {
                                items = _orderObject.Items.FindAll(x => x.Id == _orderItem.ParentId || x.ParentId == _orderItem.ParentId).OrderBy(x => x.OrderNo);
                            }
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // ProcessSuit receives the whole set, parent first only if its
                                // OrderNo is lowest, and null as the approval data on this direct
                                // path.
                                ProcessSuit(sender, items.ToList(), permissionCode, null);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        // FindAll copies the matching rows into a new list at
                                        // click time, while OrderBy is deferred. ToList here sorts
                                        // that same snapshot, so rows added to the order while the
                                        // dialog is open are not included.
                                        ProcessSuit(sender, items.ToList(), permissionCode, tuple);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                // 会员 uses the plain gate. OrderItemMember gets only sender on both paths, so it is
                // not told whether approval was given.
                case ModuleKeyCode.会员:
                    {
                        var access = true;
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                OrderItemMember(sender);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        OrderItemMember(sender);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                case ModuleKeyCode.赠送:
                    {
                        var access = true;
                        // CashierNotAllowGive is checked before the permission gate and overrides
                        // it. With it on, even a cashier holding permissionCode, or a till with
                        // CashierAutoLockDisable set, gets only this toast, and no dialog opens.
                        var notAllowGive = Global.Instance.GlobalConfigBoolValue("CashierNotAllowGive", false);
                        if (access && notAllowGive)
                        {
                            ShowToastNotify(this, "禁止收银前台赠送!");
                            access = false;
                        }
                        if (access && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            access = false;
                        }
                        if (access)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // OrderItemGive gets only sender, and the accept handler below
                                // discards the approving tuple, as in the other plain cases.
                                OrderItemGive(sender);
                            }
                            else
                            {
                                var form = new AuthDialogForm(moduleKeyCode.ToString(), permissionCode, _orderObject);
                                form.ExpectValidate(permissionCode);
                                form.AcceptButtonClick += (object o, TransparentEventArgs args) =>
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Worker> tuple)
                                    {
                                        OrderItemGive(sender);
                                    }
                                };
                                form.CancelButtonClick += (object o, TransparentEventArgs args) => { return; };
                                var main = new TransparentForm(this, form);
                                main.Show(this);
                            }
                        }
                        break;
                    }
                // The doc comment above lists this case as never opening the dialog. The gate
                // differs too: there is no access flag, only the enable check.
                case ModuleKeyCode.单品折扣: // 折扣
                    // Unlike the cases above, no AuthDialogForm is opened here. Lacking the
                    // permission only changes the AuthOperator passed, from 输入操作 to
                    // 授权操作.
                    if (enable)
                    {
                        // Example: setting off and no right gives enable false, so only a toast.
                        // Setting on and no right passes 授权操作 without any dialog here. Right held
                        // passes 输入操作 whatever the setting.
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            OrderItemDiscount(sender, permissionCode, AuthOperator.输入操作);
                        }
                        else
                        {
                            OrderItemDiscount(sender, permissionCode, AuthOperator.授权操作);
                        }
                    }
                    else
                    {
                        ShowToastNotify(this, "您目前没有操作该功能的权限!");
                    }
                    break;
                case ModuleKeyCode.单品议价: // 特价
                    // Same rule as Discount: the lock setting gates the action, and the cashier's
                    // permission only selects 输入操作 or 授权操作.
                    if (enable)
                    {
                        // For the same settings and rights, OrderItemBargain gets the same three
                        // outcomes as the discount case.
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            OrderItemBargain(sender, permissionCode, AuthOperator.输入操作);
                        }
                        else
                        {
                            OrderItemBargain(sender, permissionCode, AuthOperator.授权操作);
                        }
                    }
                    else
                    {
                        ShowToastNotify(this, "您目前没有操作该功能的权限!");
                    }
                    break;
                // Any parsed key not listed above ends here, including the default value left by a
                // failed parse when no case has value 0. No permission check runs for it, and only
                // a toast is shown.
                default:
                    ShowToastNotify(this, "暂不可用,敬请期待!");
                    break;
            }
        }
    }
}
