/*
 * Routes a menu button press on the weighing sales form to an order action, chosen by parsing the
 * button's key code into ModuleKeyCode. Most editing cases share one pattern. The enable flag
 * decides whether to go on at all. A worker who holds permissionCode then gets the action at once.
 * Anyone else gets an AuthDialogForm wrapped in a TransparentForm, and the action runs later from
 * that dialog's accept handler. The actions work on the form's shared _orderObject and selected
 * _orderItem. Zero and tare skip permissions entirely and only call the scale control
 * weightShowControl1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using NLog;
using POSV.Entity;
using POSV.ShoppingCart;
using POSV.Component;

namespace POSV
{
    public partial class WeightTemplate : BaseForm
    {
        /// <summary>
        /// 菜单按钮发生动作
        /// 注意:该方法在所有试用模版中通用
        /// </summary>
        /// <param name="sender">菜单按钮源对象</param>
        /// <param name="index">菜单按钮顺序</param>
        /// <param name="keyCode">键盘按键值</param>
        /// <param name="keyData">保留参数,待定义</param>
        /// <param name="permissionCode">菜单按钮权限码</param>
        private void MenuAction(object sender, int index, string keyCode, object keyData, string permissionCode)
        {
            // Every editing case below runs only for a worker with the right, or when this setting
            // (approval on missing rights) is true. Otherwise each of them shows the no-permission
            // toast and stops, except give, zero and tare, which never read it.
            var enable = Global.Instance.GlobalConfigBoolValue("CashierAutoLockDisable", false) || Global.Instance.HasPermission(permissionCode);
            // The TryParse result is ignored. If keyCode is null or names no member, parseResult
            // stays default(ModuleKeyCode) and the switch still routes on that value. A numeric
            // string also parses, to that underlying value.
            ModuleKeyCode parseResult;
            Enum.TryParse(keyCode, out parseResult);
            switch (parseResult)
            {
                   
                //清除订单
                case ModuleKeyCode.取消全单:
                    // Each case keeps a result flag that starts true and is turned off by any
                    // failed check, so the later steps are skipped. With a single check here it
                    // amounts to !enable.
                    bool clearOrderResult = true;
                    //锁屏时不能操作当前功能
                    if (clearOrderResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        // Clearing the flag is what stops the block below; the toast alone does
                        // not end the case.
                        clearOrderResult = false;
                    }
                    if (clearOrderResult) 
                    {
                        // enable can be true only because of the global setting, so the right is
                        // checked again here. This check picks between acting directly and asking
                        // for approval.
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            CleanOrderObject();
                        }
                        else
                        {
                            // The dialog gets the enum member name (here 取消全单), the permission
                            // code and the current order object. It is built fresh for each press.
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            // The handler runs only when the dialog is accepted, so the order is
                            // cleared at that later moment and not during this call.
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                // Only a Tuple<decimal, decimal, List<string>, Worker> payload
                                // counts as approval. A null or differently typed Data fails the
                                // is test and leaves the order untouched.
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    CleanOrderObject();
                                }
                            };
                            // Cancelling does nothing, so closing the dialog this way leaves the
                            // order exactly as it was.
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            // The wrapper is shown with Show and not ShowDialog, so MenuAction
                            // returns before the worker answers. Every change in this branch comes
                            // from the accept handler above.
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //移除行
                case ModuleKeyCode.删除单品:
                    // Row removal follows the same gate as clearing the order. Without permission,
                    // RemoveOrderItem runs only after an approved dialog.
                    bool removeOrderItemResult = true;
                    if (removeOrderItemResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        removeOrderItemResult = false;
                    }
                    if (removeOrderItemResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.RemoveOrderItem();
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    this.RemoveOrderItem();
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //商品数量
                case ModuleKeyCode.数量:
                    // Quantity is the one case here where the callee learns how it was reached.
                    bool orderItemQuantityResult = true;
                    if (orderItemQuantityResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        orderItemQuantityResult = false;
                    }
                    if (orderItemQuantityResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            // 输入操作 marks a worker acting on their own right. The dialog path below
                            // passes 授权操作 instead, so OrderItemQuantity receives the distinction
                            // as an argument.
                            this.OrderItemQuantity(sender, permissionCode, AuthOperator.输入操作);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    this.OrderItemQuantity(sender, permissionCode, AuthOperator.授权操作);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //商品+1
                case ModuleKeyCode.数量加:
                    // The +1 and -1 cases pass only sender, so their arguments are the same
                    // whether the run was direct or approved.
                    bool orderItemQuantityPlusResult = true;
                    if (orderItemQuantityPlusResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        orderItemQuantityPlusResult = false;
                    }
                    if (orderItemQuantityPlusResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.OrderItemQuantityPlus(sender);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    this.OrderItemQuantityPlus(sender);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                    
                break;

                //商品-1
                case ModuleKeyCode.数量减:
                    bool orderItemQuantityMinusResult = true;
                    if (orderItemQuantityMinusResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        orderItemQuantityMinusResult = false;
                    }
                    if (orderItemQuantityMinusResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.OrderItemQuantityMinus(sender);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    this.OrderItemQuantityMinus(sender);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //口味
                case ModuleKeyCode.要求:
                    // Flavor, spec and swap pass the approval tuple on to their action in the
                    // dialog path. The direct call leaves that argument out.
                    bool orderItemFlavorResult = true;
                    if (orderItemFlavorResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        orderItemFlavorResult = false;
                    }
                    if (orderItemFlavorResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                             // The selected row is passed as _orderItem at call time in the direct
                             // path.
                             this.ProcessFlavor(sender, _orderItem, permissionCode);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    // The cast is safe after the is check above. _orderItem is
                                    // read when the handler runs, so a selection changed while the
                                    // dialog was open decides which row gets the flavor.
                                    var tupleResult = (Tuple<decimal, decimal, List<string>, Worker>)args.Data;
                                    this.ProcessFlavor(sender, _orderItem, permissionCode, tupleResult);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //规格
                case ModuleKeyCode.规格:
                    bool orderItemSpecResult = true;
                    if (orderItemSpecResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        orderItemSpecResult = false;
                    }
                    if (orderItemSpecResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.ProcessSpec(sender, _orderItem, permissionCode);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    // As with flavor, the approval tuple travels with the call and
                                    // _orderItem is read at accept time, not at button press.
                                    var tupleResult = (Tuple<decimal, decimal, List<string>, Worker>)args.Data;
                                    this.ProcessSpec(sender, _orderItem, permissionCode, tupleResult);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //产品属性
                case ModuleKeyCode.换菜:
                    bool orderItemSuitResult = true;
                    if (orderItemSuitResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        orderItemSuitResult = false;
                    }
                    // Swapping works only on set-meal rows, either 套餐主 or 套餐明; any other row state
                    // shows the unsupported toast. This check comes after the permission check, so
                    // a worker without enable sees only the permission toast.
                    if (orderItemSuitResult && _orderItem.RowState != OrderRowState.套餐主 && 
                        _orderItem.RowState != OrderRowState.套餐明)
                    {
                        this.ShowToastNotify(this, "不支持的操作!");
                        orderItemSuitResult = false;
                    }
                    if (orderItemSuitResult)
                    {
                        // For a main row, collect itself plus rows whose ParentId is its Id. For a
                        // detail row, the branch below goes through ParentId to the same group.
                        // Example: main Id A with details whose ParentId is A; pressing on A or on
                        // any detail yields A and its details, sorted by OrderNo.
                        var rows = _orderObject.Items.FindAll(x => x.Id == _orderItem.Id || x.ParentId == _orderItem.Id).OrderBy(x => x.OrderNo);
                        if (_orderItem.RowState == OrderRowState.套餐明)
                        {
                            rows = _orderObject.Items.FindAll(x => x.Id == _orderItem.ParentId || x.ParentId == _orderItem.ParentId).OrderBy(x => x.OrderNo);
                        }
                        // FindAll builds its list now, but OrderBy is deferred and sorts at each
                        // ToList. In the dialog path the rows are therefore fixed at press time,
                        // while the sorting happens on accept.
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.ProcessSuit(sender, rows.ToList(), permissionCode);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    var tupleResult = (Tuple<decimal, decimal, List<string>, Worker>)args.Data;
                                    this.ProcessSuit(sender, rows.ToList(), permissionCode, tupleResult);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //会员
                case ModuleKeyCode.会员:
                    // Member handling follows the common gate; OrderItemMember gets only sender in
                    // both paths.
                    bool orderItemMemberResult = true;
                    if (orderItemMemberResult && !enable)
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                        orderItemMemberResult = false;
                    }
                    if (orderItemMemberResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.OrderItemMember(sender);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    this.OrderItemMember(sender);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //赠送
                case ModuleKeyCode.赠送:
                    bool orderItemGiveResult = true;
                    // Give ignores enable and reads its own store-wide switch. When
                    // CashierNotAllowGive is true the button is refused for everyone, including
                    // workers who hold the right.
                    var globalCashierNotAllowGive = Global.Instance.GlobalConfigBoolValue("CashierNotAllowGive", false);
                    if (orderItemGiveResult && globalCashierNotAllowGive)
                    {
                        this.ShowToastNotify(this, "禁止收银前台赠送!");
                        orderItemGiveResult = false;
                    }
                    // With the switch off, give still needs the right or an approved dialog before
                    // OrderItemGive runs.
                    if (orderItemGiveResult)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.OrderItemGive(sender);
                        }
                        else
                        {
                            var dialogForm = new AuthDialogForm(parseResult.ToString(), permissionCode, _orderObject);
                            dialogForm.ExpectValidate(permissionCode);
                            dialogForm.AcceptButtonClick += (o, args) =>
                            {
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>)
                                {
                                    this.OrderItemGive(sender);
                                }
                            };
                            dialogForm.CancelButtonClick += (o, args) =>
                            {
                            };
                            var trWrap = new TransparentForm(this, dialogForm);
                            trWrap.Show(this);
                        }
                    }
                break;

                //折扣
                case ModuleKeyCode.单品折扣:
                    // Discount and bargain open no AuthDialogForm here. Both branches call the
                    // action right away, and they differ only in the AuthOperator value: 输入操作 with
                    // the right, 授权操作 without it.
                    if (enable)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                            this.OrderItemDiscount(sender, permissionCode, AuthOperator.输入操作);
                        }
                        else
                        {
                            this.OrderItemDiscount(sender, permissionCode, AuthOperator.授权操作);
                        }
                    }
                    else
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                    }
                break;

                //折让
                case ModuleKeyCode.单品议价:
                    // Bargain mirrors discount. Without enable it only shows the permission toast,
                    // and otherwise it calls OrderItemBargain with the operator flag.
                    if (enable)
                    {
                        if (Global.Instance.HasPermission(permissionCode))
                        {
                           this.OrderItemBargain(sender, permissionCode, AuthOperator.输入操作);
                        }
                        else
                        {
                            this.OrderItemBargain(sender, permissionCode, AuthOperator.授权操作);
                        }
                    }
                    else
                    {
                        this.ShowToastNotify(this, "您目前没有操作该功能的权限!");
                    }
                break;
                case ModuleKeyCode.清零:
                    // Zeroing needs no permission and does not touch the order. The toast reports
                    // the bool that ClearZero returns.
                    if (weightShowControl1.ClearZero())
                    {
                        ShowToastNotify(this, "清零成功！");
                    }
                    else
                    {
                        ShowToastNotify(this, "清零失败！！！");
                    }
                break;
                case ModuleKeyCode.去皮:
                    // Tare works like zeroing: PeelSkin's bool result picks the success or failure
                    // toast, and the order is left as it is.
                    if (weightShowControl1.PeelSkin())
                    {
                        ShowToastNotify(this, "去皮成功！");
                    }
                    else
                    {
                        ShowToastNotify(this, "去皮失败！！！");
                    }
                    break;
                
                //暂时不开放权限的功能
                default:
                    // Any parsed key code without its own case ends here with the
                    // not-yet-available toast, and nothing is changed.
                    this.ShowToastNotify(this, "暂不可用,敬请期待!");
                break;
            }
        }
    }
}
