/*
 * Dispatches a menu key press on the order screen to the matching order-item action. The key code
 * string is parsed into ModuleKeyCode and switched on. Most cases check a combined enable flag
 * first. The action then runs at once if the current staff member holds permissionCode; otherwise
 * an AuthDialogForm is opened inside a TransparentForm and the same action runs from its accept
 * handler. The dialog is shown non-modally, so MenuAction returns before approval and the action
 * later works on whatever _orderObject and _orderItem hold at that moment. Discount and price
 * change skip the dialog, and gifts are gated by their own config switch.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace POSV

{
    public partial class DefaultTemplate : BaseForm

    {

        /// <summary>
        /// sender and permissionCode are passed on to the callees. keyCode picks the case and must
        /// be a ModuleKeyCode member name; Enum.TryParse also accepts a numeric string.
        /// </summary>
        private void MenuAction(object sender, int index, string keyCode, object keyData, string permissionCode)
        {
            // This flag gates every action except gifts: a staff member without the right is
            // refused unless CashierAutoLockDisable (approval on missing rights) is set.
            bool enable = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false) || Global.Instance.HasPermission(permissionCode);
            ModuleKeyCode code;
            // The bool returned by TryParse is not checked. On failure code stays
            // default(ModuleKeyCode), the enum value 0, so the switch goes to whichever case has
            // that value, or to default if none does.
            Enum.TryParse(keyCode, out code);
            switch (code)
            {
                case ModuleKeyCode.取消全单:
                    {
                        // Pattern shared by most cases below: enableOne starts true and any failed
                        // check shows a toast and sets it false. Later checks short-circuit on it,
                        // so at most one toast appears per key press.
                        bool enableOne = true;
                        // enable is false only when the config flag is off and the staff member
                        // also lacks the right.
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }
                        if (enableOne)
                        {
                            // Checked again because enable can be true through the config flag
                            // alone; in that case the staff member still lacks the right and must
                            // go through the dialog.
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                CleanOrderObject();
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                // Every case in this method passes -1, -1 for the two numeric
                                // arguments.
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    // The action runs only if the accept event carries exactly
                                    // this tuple type. Any other payload, including null, fails
                                    // the is-check and the handler does nothing.
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker>)
                                    {
                                        // Runs on the dialog's accept event, after MenuAction has
                                        // already returned.
                                        CleanOrderObject();
                                    }
                                };
                                // Cancel has no handler body, so the order is left unchanged.
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                // Show(this) is non-modal: MenuAction returns at once, and the
                                // action runs only later, from the accept handler.
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.删除单品:
                    {
                        bool enableOne = true;
                      
                        // Same gate-then-approve flow as 取消全单, with RemoveOrderItem as the action.
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }

                       
                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                RemoveOrderItem();
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker>)
                                    {
                                        // RemoveOrderItem takes no arguments, so any form state it
                                        // reads is read when the dialog is accepted, not when the
                                        // key was pressed.
                                        RemoveOrderItem();
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.数量:
                    {
                        bool enableOne = true;
                        
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }

                        


                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // A staff member with the right gets AuthOperator.输入操作. After
                                // supervisor approval the same method gets AuthOperator.授权操作
                                // instead, so it can tell the two paths apart.
                                OrderItemQuantity(
                                    sender, permissionCode, AuthOperator.输入操作);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker>)
                                    {
                                        // sender and permissionCode are captured by the handler,
                                        // so the values from this key press are still used when
                                        // approval arrives later.
                                        OrderItemQuantity(sender, permissionCode, AuthOperator.授权操作);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.数量加:
                    {
                        bool enableOne = true;
                      
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }

                        


                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // Unlike 数量, both paths call OrderItemQuantityPlus the same way,
                                // so the callee gets no sign of whether approval was needed.
                                OrderItemQuantityPlus(sender);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker>)
                                    {
                                        OrderItemQuantityPlus(sender);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.数量减:
                    {
                        bool enableOne = true;
                      
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }

                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // As with 数量加, the direct and approved paths make the same call.
                                OrderItemQuantityMinus(sender);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker>)
                                    {
                                        OrderItemQuantityMinus(sender);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.要求:
                    {
                        bool enableOne = true;
                       
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }

                        


                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // The direct call passes no fourth argument; only the approved
                                // path hands over the dialog's tuple.
                                ProcessFlavor(sender, _orderItem, permissionCode);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    // The pattern binds the accepted tuple to obj so the approval
                                    // result can be forwarded to ProcessFlavor.
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker> obj)
                                    {
                                        // _orderItem is a field read when the handler runs. If the
                                        // selected row changes while the dialog is open, the newer
                                        // row is used, while sender and permissionCode stay as
                                        // they were at the key press.
                                        ProcessFlavor(sender, _orderItem, permissionCode, obj);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.规格:
                    {
                        bool enableOne = true;
                       
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }




                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // Same structure as 要求: the direct call omits the tuple, and the
                                // approved call forwards it.
                                ProcessSpec(sender, _orderItem, permissionCode);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker> obj)
                                    {
                                        // As in 要求, _orderItem is read at accept time, not when
                                        // the key was pressed.
                                        ProcessSpec(sender, _orderItem, permissionCode, obj);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.换菜:
                    {
                        bool enableOne = true;
                       
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }

                        // Only combo rows qualify: a row whose RowState is neither 套餐主 nor 套餐明
                        // gets a toast and stops. Because of the && order, RowState is not read
                        // once the permission check has already failed.
                        if (enableOne && _orderItem.RowState != ShoppingCart.OrderRowState.套餐主 && _orderItem.RowState != ShoppingCart.OrderRowState.套餐明)
                        {
                            ShowToastNotify(this, "不支持的操作!");
                            enableOne = false;
                        }

                        if (enableOne)
                        {
                            // FindAll runs immediately, so the set of rows is fixed at the key
                            // press, while OrderBy is deferred and sorts by OrderNo each time the
                            // result is enumerated. For a 套餐主 row with Id 10, this takes row 10
                            // and every row whose ParentId is 10.
                            var rows = _orderObject.Items.FindAll(x => x.Id == _orderItem.Id || x.ParentId == _orderItem.Id).OrderBy(x => x.OrderNo);
                            if( _orderItem.RowState == ShoppingCart.OrderRowState.套餐明 ) 
                            {
                                // For a 套餐明 row the group is rebuilt around its parent. With
                                // ParentId 10 it takes row 10 and all of its children, including
                                // the selected row itself, so both row kinds hand the whole combo
                                // to ProcessSuit.
                                rows = _orderObject.Items.FindAll(x => x.Id == _orderItem.ParentId || x.ParentId == _orderItem.ParentId ).OrderBy(x => x.OrderNo);

                            }

                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // ProcessSuit receives the combo rows already ordered by OrderNo,
                                // not the single selected row.
                                ProcessSuit(sender, rows.ToList(), permissionCode);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker> obj)
                                    {
                                        // rows.ToList() is evaluated when accept fires. It sorts
                                        // the list captured at the key press, so rows added to the
                                        // order in the meantime are not included.
                                        ProcessSuit(sender, rows.ToList(), permissionCode, obj);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.会员:
                    {
                        bool enableOne = true;
                        if (enableOne && !enable)
                        {
                            ShowToastNotify(this, "您目前没有操作该功能的权限!");
                            enableOne = false;
                        }

                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // OrderItemMember gets only sender on both paths, so it cannot
                                // tell an approved call from a direct one.
                                OrderItemMember(sender);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker> obj)
                                    {
                                        // The tuple is bound to obj but not forwarded; the call
                                        // matches the direct path.
                                        OrderItemMember(sender);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                case ModuleKeyCode.赠送:
                    {

                        bool enableOne = true;
                        // This case ignores enable. enableGive holds the CashierNotAllowGive
                        // value, so true means gifts are refused. When it is false,
                        // CashierAutoLockDisable has no effect here, and a staff member without
                        // the right always reaches the approval dialog.
                        var enableGive = Global.Instance.GlobalConfigBoolValue("CashierNotAllowGive", false);
                        if (enableOne && enableGive) 
                        {
                            ShowToastNotify(this, "禁止收银前台赠送!");
                            enableOne = false;
                        }

                        if (enableOne)
                        {
                            if (Global.Instance.HasPermission(permissionCode))
                            {
                                // As with 会员, OrderItemGive gets only sender on both paths.
                                OrderItemGive(sender);
                            }
                            else
                            {
                                var authDialogForm = new AuthDialogForm(code.ToString(), permissionCode, _orderObject);
                                authDialogForm.ExpectValidate(permissionCode, -1, -1);
                                authDialogForm.AcceptButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                    if (args.Data is Tuple<decimal, decimal, List<string>, Entity.Worker> obj)
                                    {
                                        OrderItemGive(sender);
                                    }
                                };
                                authDialogForm.CancelButtonClick += delegate (object o, TransparentEventArgs args)
                                {
                                };

                                TransparentForm transparentForm = new TransparentForm(this, authDialogForm);
                                transparentForm.Show(this);
                            }
                        }
                    }
                    break;
                // Discount and price change open no dialog here. The callee gets
                // AuthOperator.输入操作 when the staff member holds the right and
                // AuthOperator.授权操作 when they do not.
                case ModuleKeyCode.单品折扣:
                    // enable can be true through the right or through the config flag alone; the
                    // inner check tells the two apart.
                    if (enable)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            OrderItemDiscount(sender, permissionCode, AuthOperator.输入操作);
                        }
                        else
                        {
                            // Reached only when CashierAutoLockDisable is true and the staff
                            // member lacks the right. No dialog is opened in this method, so the
                            // AuthOperator value is the callee's only sign that approval is
                            // needed.
                            OrderItemDiscount(sender, permissionCode, AuthOperator.授权操作);
                        }
                    }
                    else
                    {
                        // Without the right and with the config flag off, only the toast is shown
                        // and the order is not touched.
                        ShowToastNotify(this, "您目前没有操作该功能的权限!");
                    }
                    break;
                case ModuleKeyCode.单品议价:
                    if (enable)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            // Same split as 单品折扣: the AuthOperator value tells OrderItemBargain
                            // which path was taken.
                            OrderItemBargain(sender, permissionCode, AuthOperator.输入操作);
                        }
                        else
                        {
                            // Like the discount case, this is reached only through the config
                            // flag, and no approval dialog is opened here.
                            OrderItemBargain(sender, permissionCode, AuthOperator.授权操作);
                        }
                    }
                    else
                    {
                        // Same refusal as the discount case; the order is left unchanged.
                        ShowToastNotify(this, "您目前没有操作该功能的权限!");
                    }
                    break;
                default:
                    // Any key code without its own case ends here with a toast and no change to
                    // the order. This includes a failed parse whose value 0 matches no handled
                    // member.
                    ShowToastNotify(this, "暂不可用,敬请期待!");
                    break;
            }
        }
    }
}
