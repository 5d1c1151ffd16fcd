/*
 * Relinks order rows under a promotion that pairs a master row with dependent rows. The two
 * DoublePromPart methods can shift quantity from a master into its existing child, link another
 * row as a new child, or attach an item under a different master that has spare quantity. Each
 * change recalculates the promotion share, keeps set-meal detail rows in step with their main row,
 * and reorders both _orderObject.Maps and the grid so a child sits right after its parent. Grid
 * and UI updates go through Invoke so they run on the form's thread, and CalOrderPromEngine
 * computes whole-order promotions and broadcasts the result.
 */
using DevComponents.DotNetBar.SuperGrid;
using POSV.Entity;
using POSV.MessageEvent;
using POSV.ShoppingCart;
using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV
{
    partial class DefaultTemplate
    {
        // 计算促销计算中本次计算的促销
        private bool DoublePromPart2(OrderItem masterItem, List<OrderItem> masterList, List<OrderItem> subList, decimal dQuantity, PromotionEntity fineProm)
        {
            bool result = false;
            // The rows already linked to masterItem, and their total quantity, decide which branch
            // runs.
            List<OrderItem> suitSubList = subList.FindAll(x => x.ParentId == masterItem.Id);
            decimal suitSubQuantity = suitSubList.Sum(x => x.Quantity);
            // Quantity moves from master to its first child only while the master keeps more than
            // all its children. With master 5, children 1 and dQuantity 1, the check 1+1<5 holds,
            // so the child becomes 2 and the master 4; with master 2 the other branch runs.
            if (suitSubList.Count > 0 && suitSubQuantity + dQuantity < masterItem.Quantity)
            {
                OrderItem tmpItem = suitSubList[0];
                tmpItem.Quantity = tmpItem.Quantity + dQuantity;
                masterItem.Quantity = masterItem.Quantity - dQuantity;
                UpdateSuitSubQuantity(masterItem);

                RefreshPromotionEntityItem(tmpItem, fineProm);

                Invoke(new Action(() =>
                {
                    RefreshRow(masterItem);
                    RefreshRow(tmpItem);

                    RefreshUiEx();
                }));
                result = true;
            }
            else
            {

                // Otherwise another row of exactly dQuantity is linked, provided it has no
                // children, or is a set-meal main row whose children are all set-meal detail rows.
                OrderItem newSubItem = masterList.FirstOrDefault(x => x.Id != masterItem.Id &&
                    x.Quantity == dQuantity &&
                    (
                        !_orderObject.Items.Exists(y => y.ParentId == x.Id) || x.RowState == OrderRowState.套餐主 && !_orderObject.Items.Exists(y => y.ParentId == x.Id && y.RowState != OrderRowState.套餐明)
                    )
                );
                if (newSubItem != null)
                {
                    // The promotion is applied both before and after ParentId is set, and the row
                    // then moves to the position AppendItemPosition gives after masterItem.
                    BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newSubItem, fineProm);
                    newSubItem.ParentId = masterItem.Id;
                    BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, newSubItem, fineProm);

                    int orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, masterItem);
                    MoveItemPosition(newSubItem, orderNo);

                    Invoke(new Action(() =>
                    {
                        RefreshRow(newSubItem);
                        RefreshUiEx();
                    }));
                    result = true;
                }
            }
            // A true result means the order was changed and the grid refreshed; false leaves
            // everything untouched.
            return result;
        }
        // 订单促销计算中
        private bool DoublePromPart3(OrderItem item, List<OrderItem> masterList, List<OrderItem> subList, decimal dQuantity, PromotionEntity fineProm)
        {
            bool result = false;
            OrderItem newMasterItem = null;
            // The first other master with enough unlinked quantity becomes the new parent. For a
            // plain row all of its children count; for a set-meal main row only children that are
            // set-meal main rows count. Quantity 3 with 2 linked and dQuantity 1 gives 3-2=1, so
            // that row qualifies.
            foreach (OrderItem tmp in masterList)
            {
                if (tmp.Id != item.Id)
                {
                    if (tmp.RowState == OrderRowState.普通)
                    {
                        decimal parentSubQuantity = subList.FindAll(x => x.ParentId == tmp.Id).Sum(x => x.Quantity);
                        if (tmp.Quantity - parentSubQuantity >= dQuantity)
                        {
                            newMasterItem = tmp;
                            break;
                        }
                    }
                    else if (tmp.RowState == OrderRowState.套餐主)
                    {
                        decimal parentSubQuantity = subList.FindAll(x => x.ParentId == tmp.Id && x.RowState == OrderRowState.套餐主).Sum(x => x.Quantity);
                        if (tmp.Quantity - parentSubQuantity >= dQuantity)
                        {
                            newMasterItem = tmp;
                            break;
                        }
                    }
                }
            }
            if (newMasterItem != null)
            {
                // The item is linked, priced with the promotion and moved after its new parent;
                // with no candidate the method returns false and changes nothing.
                item.ParentId = newMasterItem.Id;
                BusinessUtils.Instance.ApplyPromotionEntity(_orderObject, item, fineProm);

                int orderNo = BusinessUtils.Instance.AppendItemPosition(_orderObject, newMasterItem);
                MoveItemPosition(item, orderNo);

                Invoke(new Action(() =>
                {
                    RefreshRow(item);
                    RefreshUiEx();
                }));
                result = true;
            }
            return result;
        }

        /// <summary>
        /// 刷新服装促销产品中的影响字段
        /// </summary>
        /// <param name="item"></param>
        /// <param name="fineProm"></param>
        private void RefreshPromotionEntityItem(OrderItem item, PromotionEntity fineProm)
        {
            // At least one give product on the promotion and one promotion on the item are needed.
            // The discount is shared by quantity: 10 off over a give quantity of 2 gives 5 for an
            // item of quantity 1.
            PromotionGiveProduct giveProduct = fineProm.Products[0];
            PromotionItem promItem = item.Promotions[0];
            promItem.DiscountAmount = OrderUtils.ToRound((fineProm.DiscountAmount / giveProduct.Quantity) * item.Quantity);
            // The rate is the share left after the discount, so an amount of 20 with 5 off gives
            // 0.75; a zero amount gets rate 0 instead of dividing by zero.
            if (item.Amount != decimal.Zero)
            {
                promItem.DiscountRate = OrderUtils.ToRound((item.Amount - promItem.DiscountAmount) / item.Amount);
            }
            else
            {
                promItem.DiscountRate = decimal.Zero;
            }
            PromotionUtils.Calculate(_orderObject, item, promItem);

            if (item.RowState == OrderRowState.套餐主)
            {
                // 如果item属于已经保存的服装里的，则重新计算服装的数值
                UpdateSuitSubQuantity(item);
            }
            else
            {
                Invoke(new Action(() =>
                {
                    RefreshRow(item);
                }));
            }
            // Totals are redrawn in every case, after the row or set-meal refresh.
            Invoke(new Action(() =>
            {
                RefreshUiEx();
            }));
        }

        /// <summary>
        /// 移动商品行
        /// </summary>
        private void MoveItemPosition(OrderItem item, int orderNo)
        {
            if (item.RowState == OrderRowState.普通)
            {
                // The source index is OrderNo - 1, so OrderNo counts from one; the same target
                // index orderNo is used in Maps and the grid so both keep the same order. Rows in
                // other states are not moved.
                _orderObject.Maps.Move(item.OrderNo - 1, orderNo);
                Invoke(new Action(() =>
                {
                    gridControl.PrimaryGrid.Rows.Remove(item.GridRow);
                    gridControl.PrimaryGrid.Rows.Insert(orderNo, item.GridRow);
                }));
            }
            else if (item.RowState == OrderRowState.套餐主)
            {
                _orderObject.Maps.Move(item.OrderNo - 1, orderNo);
                Invoke(new Action(() =>
                {
                    gridControl.PrimaryGrid.Rows.Remove(item.GridRow);
                    gridControl.PrimaryGrid.Rows.Insert(orderNo, item.GridRow);
                }));

                // A set-meal main row brings its detail rows along, placed at orderNo+1, orderNo+2
                // and so on.
                List<OrderItem> detailItems = _orderObject.Items.FindAll(x => x.RowState == OrderRowState.套餐明 && x.ParentId == item.Id);
                foreach (OrderItem detail in detailItems)
                {
                    // targetCount is copied for each detail so each Invoke inserts at its own
                    // index even though orderNo keeps growing in the loop.
                    int targetCount = ++orderNo;
                    _orderObject.Maps.Move(detail.OrderNo - 1, targetCount);
                    Invoke(new Action(() =>
                    {
                        gridControl.PrimaryGrid.Rows.Remove(detail.GridRow);
                        gridControl.PrimaryGrid.Rows.Insert(targetCount, detail.GridRow);
                    }));
                }
            }
        }
        /// <summary>
        /// 更新关联服装子品号数量
        /// </summary>
        /// <param name="item"></param>
        private void UpdateSuitSubQuantity(OrderItem item)
        {
            if (item.RowState == OrderRowState.套餐主)
            {
                // Details are matched by parent Id and the same Group, and they scale with the
                // main row: main quantity 2 with SuitQuantity 3 gives a detail quantity of 6, and
                // SuitAmount becomes 2 × SuitAddPrice.
                List<OrderItem> details = _orderObject.Items.FindAll(x => x.ParentId == item.Id && x.Group == item.Group);
                foreach (OrderItem detail in details)
                {
                    detail.SuitAmount = item.Quantity * detail.SuitAddPrice;
                    detail.Quantity = item.Quantity * detail.SuitQuantity;
                    int orderNo = _orderObject.Maps.IndexOf(detail);
                    _orderObject.Maps[orderNo] = detail;
                    Invoke(new Action(() =>
                    {
                        RefreshRow(detail);
                    }));
                }
                // 计算分摊
                PromotionUtils.CalculateSuitShare(_orderObject, item);

                // refresh order master
                Invoke(new Action(() =>
                {
                    // The main row is redrawn only after the share has been calculated, so it
                    // shows the recomputed values.
                    UpdateSuitMain(item);
                }));
            }
        }
        /// <summary>
        /// 订单促销计算
        /// </summary>
        private void CalOrderPromEngine()
        {
            // The result list is sent as a Promotion history message on "history:changed", and the
            // send runs on the form's thread.
            List<PromotionEntity> orderPromResult = PromotionEngine.Instance.CalOrderPromotion(_orderObject);
            Invoke(new Action(() =>
            {
                MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.Promotion, orderPromResult), null);
            }));
        }
    }
}
