/*
 * Applies and withdraws member electronic coupons on the current order, and handles table number,
 * cash change, suit/spec/flavor selection, the whole-order MD step and quick discounts for this
 * form. Every handler reads and changes the shared _orderObject, mostly through BusinessUtils and
 * PromotionUtils, then calls UpdateGrid/RefreshUi so the grid and totals match the order. Coupon
 * state is broadcast on "memberCoupon:changed" and member coupon counts on "history:changed"
 * through MsgEvent. Dialogs opened through TransparentForm.Show are not modal, so their work runs
 * later in AcceptButtonClick callbacks, after the calling method has already returned.
 */
using DevComponents.DotNetBar;
using POSV.Business;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Entity.Pormotion;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.Printer;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace POSV
{
	public partial class WeightTemplate : BaseForm
	{
		/// <summary>
		/// Runs when a coupon is clicked: a coupon in state MemberCouponStatus.可用 is validated and
		/// applied as a discount, cash or gift coupon, and one in state 使用中 is taken back off the
		/// order. Any other state does nothing.
		/// </summary>
		private void OnMemberCouponClick(object sender, NotifyEventArgs e)
		{
			ElectronCoupon electronCoupon = e.Data as ElectronCoupon;
			MemberCouponStatus errorType = (MemberCouponStatus)electronCoupon.ErrorType;
			if (errorType == MemberCouponStatus.可用)
			{
				// The server check takes the order amount in cents; for example 12.34 becomes
				// 1234, and the cast drops any fraction of a cent.
				int cardCost = (int)(this._orderObject.Amount * 100m);
				Tuple<bool, string, POSV.Card.CheckCouponConsumeResponse> tuple = CardUtils.CheckCouponConsume(electronCoupon.Code, cardCost);
				if (!tuple.Item1)
				{
					Form form = new DialogForm("核销兑换券失败提醒", string.Format("核销失败！原因:{0}", tuple.Item2), MessageBoxIcon.Hand, MessageBoxButtons.OK);
					form.TopLevel = true;
					form.ShowDialog(this);
					return;
				}
				bool flag = false;
				if (this._orderObject != null && this._orderObject.Items != null)
				{
					foreach (OrderItem current in this._orderObject.Items)
					{
						if (current.Promotions != null)
						{
							// A coupon counts as already applied when any item promotion has a
							// PlanNo equal to the coupon code.
							List<PromotionItem> list = current.Promotions.FindAll((PromotionItem x) => electronCoupon.Code.Equals(x.PlanNo));
							if (list != null && list.Count > 0)
							{
								flag = true;
							}
						}
					}
				}
				if (flag)
				{
					Form form = new DialogForm("验证失败提醒", string.Format("<{0}>优惠券已经在使用列表中,请勿重复使用", electronCoupon.Title), MessageBoxIcon.Hand, MessageBoxButtons.OK);
					form.TopLevel = true;
					form.ShowDialog(this);
					return;
				}
				// Taken before any member lookup and again after member pricing is recalculated;
				// the second figure is the base for a discount coupon.
				decimal validPromItemsAmount = PromotionUtils.GetValidPromItemsAmount(this._orderObject);
				// With no member on the order, the member is loaded from the coupon's MemberId, so
				// the coupon brings its owner onto the order.
				if (this._orderObject.Member == null)
				{
					this.LOGGER.Info("优惠券获取会员成功");
					MemberInfoQueryRequest request = new MemberInfoQueryRequest
					{
						Keyword = electronCoupon.MemberId,
						Property = "mebId",
						ShopNo = Global.Instance.Authc.StoreNo,
						WorkerNo = Global.Instance.Worker.No,
						PosNo = Global.Instance.Authc.PosNo
					};
					Tuple<bool, string, MemberInfoQueryResponse> queryResult = CardUtils.MemberInfoQuery(request);
					if (queryResult.Item1)
					{
						this._orderObject.Member = queryResult.Item3;
						if (this._orderObject.Member != null)
						{
							// The first card in CardList becomes the current card; the label shows
							// FaceNo when present, otherwise CardNo, masked by CardNoEncrypt.
							this._orderObject.Member.CurrentCard = this._orderObject.Member.CardList[0];
							string eMemberNo = string.IsNullOrEmpty(this._orderObject.Member.CurrentCard.FaceNo) ? this._orderObject.Member.CurrentCard.CardNo : this._orderObject.Member.CurrentCard.FaceNo;
							this.lblMemberCardNo.Text = string.Format(this.lblMemberCardNo.Tag.ToString(), CardUtils.CardNoEncrypt(eMemberNo));
							this.lblMemberAmount.Text = string.Format(this.lblMemberAmount.Tag.ToString(), this._orderObject.Member.CurrentCard.AvailableAmount.ToString());
							this.lblMemberPoint.Text = string.Format(this.lblMemberPoint.Tag.ToString(), this._orderObject.Member.CurrentCard.TotalPoint);
							// Item promotions are recalculated for the new member only when the
							// order has no order-level promotions, so an existing whole-order
							// discount is not disturbed.
							bool recalculate = true;
							if (recalculate && this._orderObject.Promotions != null && this._orderObject.Promotions.Count > 0)
							{
								recalculate = false;
							}
							if (recalculate)
							{
								foreach (OrderItem orderLine in this._orderObject.Items)
								{
									this.CalItemPromEngine(orderLine);
									PromotionUtils.CalculateSuitShare(this._orderObject, orderLine);
								}
								this.CalOrderPromEngine();
								this.RefreshUiEx();
							}
							// The coupon count is queried off the UI thread; Invoke brings the
							// "history:changed" message back onto the form's thread.
							Task.Factory.StartNew(delegate
							{
								Tuple<bool, string, List<ElectronCoupon>> couponResult = CardUtils.QueryElecCoupon("mobile", this._orderObject.Member.Mobile, "0", 1);
								if (couponResult.Item1)
								{
									List<ElectronCoupon> item = couponResult.Item3;
									if (item != null && item.Count > 0)
									{
										base.Invoke(new Action(delegate
										{
											MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, item.Count), null);
										}));
									}
								}
							});
						}
					}
				}
				else if (!electronCoupon.MemberId.Equals(this._orderObject.Member.Id))
				{
					Form form = new DialogForm("优惠券不可用提示", "优惠券不是当前会员的优惠券,无法使用", MessageBoxIcon.Hand, MessageBoxButtons.OK);
					form.TopLevel = true;
					form.ShowDialog();
					return;
				}
				// The minimum-spend check uses the amount eligible for this coupon type, while
				// validPromItemsAmount is refreshed after any member repricing above.
				decimal validPromItemsByCoupon = PromotionUtils.GetValidPromItemsByCoupon(this._orderObject, electronCoupon.CardType);
				validPromItemsAmount = PromotionUtils.GetValidPromItemsAmount(this._orderObject);
				if (electronCoupon.LeastCost > 0)
				{
					// LeastCost is in cents; 5000 means the eligible amount must reach 50.00.
					decimal d = electronCoupon.LeastCost / 100m;
					if (validPromItemsByCoupon < d)
					{
						Form form = new DialogForm("优惠券不可用提示", "未达最低消费额!", MessageBoxIcon.Hand, MessageBoxButtons.OK);
						form.TopLevel = true;
						form.ShowDialog();
						return;
					}
				}
				PromotionEntity promotionEntity = new PromotionEntity();
				ProductExt product = null;
				OrderItem orderItem = null;
				MemberCouponType cardType = electronCoupon.CardType;
				// Each coupon type sets promotionEntity.Type and DiscountAmount. The cash branch
				// applies itself and returns. The discount and gift branches continue to the
				// shared zero check and apply step below.
				if (cardType != MemberCouponType.DISCOUNT)
				{
					if (cardType != MemberCouponType.CASH)
					{
						if (cardType == MemberCouponType.GIFT)
						{
							bool hasTradeNo = false;
							if (this._orderObject.OrderType == OrderType.电话外卖 && this._orderObject.OrderStatus == OrderStatus.等待付款 || this._orderObject.OrderStatus == OrderStatus.已完成)
							{
								// The current order object is cleared first when the order type
								// and status condition holds, so the gift lands on a fresh order.
								this.DestoryOrderObject(true, true);
							}
							// A gift coupon needs a trade number before its item is added. A
							// global number is tried first, then the config flags decide whether a
							// local number may be used.
							if (string.IsNullOrEmpty(this._orderObject.TradeNo))
							{
								Tuple<bool, string, string> ticketNoResult = OrderUtils.Instance.GenerateTicketNoEx(4);
								if (ticketNoResult.Item1)
								{
									this._orderObject.TradeNo = ticketNoResult.Item3;
								}
								if (string.IsNullOrEmpty(this._orderObject.TradeNo))
								{
									bool ticketNoNotify = Global.Instance.GlobalConfigBoolValue("CashierTicketNoNofity", true);
									bool localTicketNo = Global.Instance.GlobalConfigBoolValue("CashierLocalTicketNo", false);
									string text = "获取全局单号失败,收银参数禁止使用本机单号,请重新操作";
									DialogForm dialogForm;
									// With CashierTicketNoNofity on, the cashier is asked; only a
									// Yes result takes a local number. With it off,
									// CashierLocalTicketNo alone decides whether a local number is
									// used silently or the operation stops with a toast.
									if (ticketNoNotify)
									{
										if (localTicketNo)
										{
											text = "获取全局单号失败,采用本机单号可能出现重复,是否继续?";
											dialogForm = new DialogForm("提示信息", text, MessageBoxIcon.Exclamation, MessageBoxButtons.YesNo);
										}
										else
										{
											dialogForm = new DialogForm("提示信息", text, MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
										}
										if (DialogResult.Yes == dialogForm.ShowDialog())
										{
											this._orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
											hasTradeNo = true;
										}
										else
										{
											hasTradeNo = false;
										}
									}
									else if (localTicketNo)
									{
										this._orderObject.TradeNo = OrderUtils.Instance.GenerateTicketNo();
										hasTradeNo = true;
									}
									else
									{
										hasTradeNo = false;
										base.ShowToastNotify(this, "获取全局单号失败,设置禁止使用本机单号,请重试", 3000);
									}
								}
								else
								{
									hasTradeNo = true;
								}
							}
							else
							{
								hasTradeNo = true;
							}
							if (!hasTradeNo)
							{
								return;
							}
							promotionEntity.Type = PromotionType.电子兑换券;
							// Gift holds a JSON list of gifts. The first gift whose SpecId occurs
							// within a store product's SpecId wins, and that product's first match
							// is used. An exception while checking one gift is logged, and the
							// loop moves on to the next gift.
							List<CouponProductGift> giftList = JsonUtils.Deserialize<List<CouponProductGift>>(electronCoupon.Gift);
							bool productFound = false;
							using (List<CouponProductGift>.Enumerator giftEnumerator = giftList.GetEnumerator())
							{
								while (giftEnumerator.MoveNext())
								{
									CouponProductGift productGift = giftEnumerator.Current;
									try
									{
										List<ProductExt> productList = Global.Product._productList;
										List<ProductExt> matchingProducts = new List<ProductExt>();
										matchingProducts = productList.FindAll((ProductExt x) => !string.IsNullOrEmpty(x.SpecId) && x.SpecId.Contains(productGift.SpecId));
										if (matchingProducts != null && matchingProducts.Count > 0)
										{
											product = matchingProducts[0];
											orderItem = BusinessUtils.Instance.NewOrderItem(this._orderObject, product);
											orderItem.Quantity = productGift.Num;
											// The gift's value is the full line price; for example
											// price 8 × Num 2 gives a discount of 16.
											decimal discountAmount = orderItem.Price * orderItem.Quantity;
											promotionEntity.DiscountAmount = discountAmount;
											productFound = true;
											break;
										}
									}
									catch (Exception ex)
									{
										this.LOGGER.Error(ex, "加载商品信息异常");
									}
								}
							}
							if (!productFound)
							{
								Form form = new DialogForm("优惠券不可用提示", "门店没有对应的单品,无法使用", MessageBoxIcon.Hand, MessageBoxButtons.OK);
								form.TopLevel = true;
								form.ShowDialog();
								return;
							}
						}
					}
					else
					{
						promotionEntity.Type = PromotionType.电子代金券;
						// ReduceCost is in cents and is capped at the product receivable amount.
						// For example, 2000 with 15.00 receivable gives 15.00. With nothing
						// receivable the coupon is refused rather than giving a zero discount.
						decimal num = electronCoupon.ReduceCost / 100m;
						// A cash coupon with a minimum spend is refused when any 电子代金券 promotion
						// is already on the order.
						if (electronCoupon.LeastCost / 100m > 0m && this._orderObject.Promotions != null && this._orderObject.Promotions.FindAll((PromotionOrder x) => x.PromotionType == PromotionType.电子代金券).Count > 0)
						{
							Form form = new DialogForm("优惠券不可用提示", "已使用过代金券,不能再使用有最低消费金额的代金券！", MessageBoxIcon.Hand, MessageBoxButtons.OK);
							form.TopLevel = true;
							form.ShowDialog();
							return;
						}
						if (num <= this._orderObject.ProductReceivableAmount)
						{
							promotionEntity.DiscountAmount = num;
						}
						else
						{
							if (this._orderObject.ProductReceivableAmount == 0m)
							{
								Form form = new DialogForm("优惠券不可用提示", "可优惠金额为零，不能使用！", MessageBoxIcon.Hand, MessageBoxButtons.OK);
								form.TopLevel = true;
								form.ShowDialog();
								return;
							}
							promotionEntity.DiscountAmount = this._orderObject.ProductReceivableAmount;
						}
						promotionEntity.IsOrder = true;
						promotionEntity.PromotionId = electronCoupon.Code;
						promotionEntity.PromotionDesc = electronCoupon.Title;
						promotionEntity.CouponId = electronCoupon.CouponId;
						BusinessUtils.Instance.ApplyOrderPromotionDZDJQ(this._orderObject, promotionEntity);
						this.UpdateGrid();
						this.RefreshUi();
						// The coupon is marked with ErrorType 50 and the real discount before the
						// change is broadcast with true. The withdrawal path below resets
						// ErrorType to 0 and broadcasts false.
						electronCoupon.ErrorType = 50;
						electronCoupon.RealMoney = promotionEntity.DiscountAmount;
						MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(electronCoupon, true), null);
						base.ShowToastNotify(this, string.Format("成功使用<{0}>,优惠<{1}>元", electronCoupon.Title, promotionEntity.DiscountAmount), 3000);
						return;
					}
				}
				else
				{
					promotionEntity.Type = PromotionType.电子折扣券;
					// Discount is on a ten-point scale. For example, Discount 8 gives a rate of 1
					// − 0.8 = 0.2, so 50.00 of eligible items yields 10.00 off, capped at the
					// eligible amount.
					decimal discountRate = 1m - electronCoupon.Discount / 10m;
					decimal discountAmount = validPromItemsAmount * discountRate;
					if (discountAmount <= validPromItemsAmount)
					{
						promotionEntity.DiscountAmount = discountAmount;
					}
					else
					{
						promotionEntity.DiscountAmount = validPromItemsAmount;
					}
				}
				// Both discount and gift coupons whose computed value is zero or negative are
				// rejected here.
				if (promotionEntity.DiscountAmount <= 0m)
				{
					Form form = new DialogForm("优惠券不可用提示", "可优惠金额为零，不能使用！", MessageBoxIcon.Hand, MessageBoxButtons.OK);
					form.TopLevel = true;
					form.ShowDialog();
					return;
				}
				// A gift coupon adds its product as a new row, with the sale-clear stock check
				// first, and then links the coupon to that row. Discount coupons are applied at
				// order level instead.
				if (promotionEntity.Type == PromotionType.电子兑换券)
				{
					promotionEntity.IsOrder = false;
					SaleClear saleClear = null;
					if (SaleClearUtils.Instance.Maps.ContainsKey(product.Id))
					{
						saleClear = SaleClearUtils.Instance.Maps[product.Id];
					}
					// The sale-clear entry is used only when CheckSaleClear accepts it; a
					// remaining quantity of zero or less then blocks the gift.
					if (SaleClearUtils.Instance.CheckSaleClear(saleClear) && saleClear.Quantity <= 0m)
					{
						base.ShowToastNotify(this, "已经销售完了!", 3000);
						return;
					}
					this.AddGridRowEx(product, orderItem, false, saleClear);
					BusinessUtils.Instance.OrderItemProductGift(this._orderObject, electronCoupon.CouponId, electronCoupon.Code, electronCoupon.Title, orderItem);
				}
				else
				{
					promotionEntity.IsOrder = true;
					promotionEntity.PromotionId = electronCoupon.Code;
					promotionEntity.PromotionDesc = electronCoupon.Title;
					promotionEntity.CouponId = electronCoupon.CouponId;
					BusinessUtils.Instance.ApplyOrderPromotion(this._orderObject, promotionEntity);
				}
				this.UpdateGrid();
				this.RefreshUi();
				electronCoupon.ErrorType = 50;
				electronCoupon.RealMoney = promotionEntity.DiscountAmount;
				MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(electronCoupon, true), null);
				base.ShowToastNotify(this, string.Format("成功使用<{0}>,优惠<{1}>元", electronCoupon.Title, promotionEntity.DiscountAmount), 3000);
				return;
			}
			// Withdrawing a gift coupon removes the first order row whose promotions carry the
			// coupon code. Other coupon types are removed from the order's promotions by code.
			if (errorType == MemberCouponStatus.使用中)
			{
				if (MemberCouponType.GIFT == electronCoupon.CardType)
				{
					OrderItem giftItem = null;
					using (List<OrderItem>.Enumerator itemEnumerator = this._orderObject.Items.GetEnumerator())
					{
						while (itemEnumerator.MoveNext())
						{
							OrderItem orderItem = itemEnumerator.Current;
							List<PromotionItem> couponPromotions = orderItem.Promotions == null ? null : orderItem.Promotions.FindAll((PromotionItem x) => x.PlanNo == electronCoupon.Code);
							if (couponPromotions != null && couponPromotions.Count > 0)
							{
								giftItem = orderItem;
								break;
							}
						}
					}
					if (giftItem != null)
					{
						this.DoRemoveOrderItem(giftItem);
					}
				}
				else
				{
					PromotionUtils.Remove(this._orderObject, electronCoupon.Code);
				}
				electronCoupon.ErrorType = 0;
				MsgEvent.Send("memberCoupon:changed", new Tuple<ElectronCoupon, bool>(electronCoupon, false), null);
				// When CashierCardPaySkipNoMoney is "1", no member promotion coupon remains and
				// the card balance is zero or less, the member is detached. The member labels and
				// member promotions are then cleared, and the coupon count is reset to 0.
				string cardPaySkipNoMoney = Global.Instance.GlobalConfigStringValue("CashierCardPaySkipNoMoney", "0");
				if (!BusinessUtils.Instance.HavMemberPromotionCoup(this._orderObject) && this._orderObject.Member != null && this._orderObject.Member.CurrentCard.AvailableAmount <= 0m && "1".Equals(cardPaySkipNoMoney))
				{
					this._orderObject.Member = null;
					this.lblMemberCardNo.Text = string.Format(this.lblMemberCardNo.Tag.ToString(), string.Empty);
					this.lblMemberAmount.Text = string.Format(this.lblMemberAmount.Tag.ToString(), string.Empty);
					this.lblMemberPoint.Text = string.Format(this.lblMemberPoint.Tag.ToString(), string.Empty);
					BusinessUtils.Instance.RemoveMemberPromotion(this._orderObject);
					MsgEvent.Send("history:changed", new Tuple<HistoryMsgType, object>(HistoryMsgType.MemberPromCount, 0), null);
				}
				this.UpdateGrid();
				this.RefreshUi();
			}
		}
		/// <summary>
		/// Opens the table dialog and returns its result. On accept, the tuple's first item is
		/// stored as the table number and the second as the table name, and the name is published
		/// to the 桌号 menu tile.
		/// </summary>
		private DialogResult SetDeskNo()
		{
			DeskNoForm deskNoForm = new DeskNoForm(this._orderObject);
			deskNoForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
			{
				Tuple<string, string> tuple = args.Data as Tuple<string, string>;
				this._orderObject.TableNo = tuple.Item1;
				this._orderObject.TableName = tuple.Item2;
				MsgEvent.Send("msgCenter", new MsgEntity
				{
					Subject = "menutitle:notify",
					SubSubject = ModuleKeyCode.桌号.ToString(),
					Operate = MsgEntityOperate.发布,
					Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.桌号, MenuTileNotifyType.名称, this._orderObject.TableName)
				}, null);
			};
			return deskNoForm.ShowDialog(this);
		}
		/// <summary>
		/// Recomputes change each time the cash field changes; completed orders are left untouched.
		/// </summary>
		private void OnCashValueChanged(object sender, EnterEventArg e)
		{
			if (this._orderObject.OrderStatus == OrderStatus.已完成)
			{
				return;
			}
			this.lblOddChange.Text = string.Format(this.lblOddChange.Tag.ToString(), "0");
			if (this._orderObject != null)
			{
				decimal num = OrderUtils.MalingAmount(this._orderObject.ReceivableAmount, null);
				// The amount due is the receivable amount, less MalingAmount and less what is
				// already received. For example, 23.40 − 0.40 − 10.00 = 13.00, and entering 20
				// shows 7.00 change, which is also stored on the order.
				decimal d = this._orderObject.ReceivableAmount - num - this._orderObject.ReceivedAmount;
				decimal changeAmount = this.txtCash.DecimalValue - d;
				this.lblOddChange.Text = string.Format(this.lblOddChange.Tag.ToString(), changeAmount.ToString());
				this._orderObject.ChangeAmount = changeAmount;
				decimal @decimal = StringUtils.GetDecimal(this.txtCash.Text);
				// The customer display is updated only when the typed amount differs from the
				// receivable amount.
				if (this._orderObject.ReceivableAmount != @decimal)
				{
					GuestShowUtils.Instance.DisplayData(CustomerDisplayType.Recive, @decimal.ToString("f2"));
				}
			}
		}
		/// <summary>
		/// Opens the suit dialog when there is no sender or CashierAutoSelectSuit is on; otherwise
		/// the suit change is applied directly through OrderItemSuit.
		/// </summary>
		private void ProcessSuit(object sender, List<OrderItem> rows, string permissionCode, Tuple<decimal, decimal, List<string>, POSV.Entity.Worker> authz = null)
		{
			bool flag = Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSuit", false);
			if (sender == null | flag)
			{
				SuitDialogForm suitDialogForm = new SuitDialogForm(rows, permissionCode, authz);
				suitDialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
				{
					OrderItem orderItem = args.Data as OrderItem;
					this.UpdateGridRow(orderItem);
					OrderItem suitMainItem = rows.ToList<OrderItem>().Find((OrderItem x) => x.RowState == OrderRowState.套餐主);
					List<OrderItem> list = rows.ToList<OrderItem>().FindAll((OrderItem x) => x.RowState == OrderRowState.套餐明);
					// After a choice, the suit main price is its SalePrice plus every detail row's
					// SuitAddPrice. For example, 30 + 2 + 3 = 35, and DiscountPrice is set to
					// match before the suit share is recalculated.
					suitMainItem.Price = suitMainItem.SalePrice + list.Sum((OrderItem x) => x.SuitAddPrice);
					suitMainItem.DiscountPrice = suitMainItem.Price;
					this.UpdateGridRow(suitMainItem);
					this.UpdateSuitMain(this._orderItem);
					this.RefreshUiEx();
					PromotionUtils.CalculateSuitShare(this._orderObject, rows.ToList<OrderItem>());
				};
				suitDialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
				{
				};
				new TransparentForm(this, 0.01, suitDialogForm).Show(this);
				return;
			}
			this.OrderItemSuit(sender, rows, permissionCode, null);
		}
		/// <summary>
		/// With CashierAutoSelectSpec on by default, the spec dialog is opened; otherwise
		/// OrderItemSpec applies the change directly.
		/// </summary>
		private void ProcessSpec(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, POSV.Entity.Worker> authz = null)
		{
			if (Global.Instance.GlobalConfigBoolValue("CashierAutoSelectSpec", true))
			{
				SpecDialogForm specDialogForm = new SpecDialogForm(orderItem, permissionCode, authz);
				specDialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
				{
					// Accepting a spec clears item promotions, and every row that
					// RemoveOrderItemPromotion returns is redrawn.
					List<OrderItem> list = BusinessUtils.Instance.RemoveOrderItemPromotion(this._orderObject, this._orderItem);
					foreach (OrderItem current in list)
					{
						this.UpdateGridRow(current);
					}
					this.RefreshUi();
				};
				specDialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
				{
				};
				new TransparentForm(this, specDialogForm).Show(this);
				return;
			}
			this.OrderItemSpec(sender, orderItem, permissionCode, null);
		}
		/// <summary>
		/// With CashierAutoSelectFlavor on by default, the flavor dialog is opened; otherwise
		/// OrderItemFlavor applies the change. Accepting refreshes the suit main row and the grid.
		/// </summary>
		private void ProcessFlavor(object sender, OrderItem orderItem, string permissionCode, Tuple<decimal, decimal, List<string>, POSV.Entity.Worker> authz = null)
		{
			if (Global.Instance.GlobalConfigBoolValue("CashierAutoSelectFlavor", true))
			{
				FlavorDialogForm flavorDialogForm = new FlavorDialogForm(orderItem, permissionCode, authz);
				flavorDialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
				{
					this.UpdateSuitMain(orderItem);
					this.UpdateGridRow();
					this.RefreshUi();
				};
				flavorDialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
				{
				};
				new TransparentForm(this, flavorDialogForm).Show(this);
				return;
			}
			this.OrderItemFlavor(sender, orderItem, permissionCode, null);
		}
		/// <summary>
		/// Performs the MD step for the whole eligible amount. It is blocked when any order-level
		/// or item-level promotion exists, and each case shows its own message.
		/// </summary>
		private void ProcessMd(ModuleMenu module, OrderObject orderObject, Tuple<decimal, decimal, List<string>, POSV.Entity.Worker> authz = null)
		{
			bool flag = true;
			string text = string.Empty;
			if (flag && orderObject.Promotions != null && orderObject.Promotions.Count > 0)
			{
				flag = false;
				text = "享受整单优惠，不允许操作";
			}
			foreach (OrderItem current in this._orderObject.Items)
			{
				if (flag && current.Promotions != null && current.Promotions.Count > 0)
				{
					flag = false;
					text = "享受过优惠，不允许操作";
					break;
				}
			}
			if (!flag)
			{
				base.ShowToastNotify(this, text, 3000);
				return;
			}
			// The limit is the worker's MaxFreeAmount, or authz.Item1 when an authorization was
			// passed in. For example, an eligible amount of 80 against a limit of 50 opens the
			// authorization dialog.
			decimal maxFreeAmount = Global.Instance.Worker.MaxFreeAmount;
			if (authz != null)
			{
				maxFreeAmount = authz.Item1;
			}
			decimal validPromItemsAmount = PromotionUtils.GetValidPromItemsAmount(orderObject);
			if (flag && validPromItemsAmount > maxFreeAmount)
			{
				flag = false;
				AuthDialogForm authDialogForm = new AuthDialogForm(module.KeyCode, module.PermissionCode, this._orderObject);
				authDialogForm.ExpectValidate(module.PermissionCode, -1m, validPromItemsAmount);
				authDialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
				{
					// The MD step runs only when the dialog hands back an authorization tuple.
					if (args.Data is Tuple<decimal, decimal, List<string>, POSV.Entity.Worker>)
					{
						this.DoMd(validPromItemsAmount);
					}
				};
				authDialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
				{
				};
				new TransparentForm(this, authDialogForm).Show(this);
				return;
			}
			this.DoMd(validPromItemsAmount);
		}
		/// <summary>
		/// Applies the MD amount to the order through OrderMd and redraws the grid and totals.
		/// </summary>
		private void DoMd(decimal discountAmount)
		{
			BusinessUtils.Instance.OrderMd(this._orderObject, discountAmount);
			this.UpdateGrid();
			this.RefreshUi();
		}
		private void ProcessQuickDiscount(ModuleMenu module, OrderObject orderObject, Tuple<decimal, decimal, List<string>, POSV.Entity.Worker> authz = null)
		{
			bool flag = true;
			// KeyData holds a percentage that is turned into a rate rounded to two places. For
			// example, "87.56" gives 0.8756, which becomes 0.88.
			decimal num = StringUtils.GetDecimal(module.KeyData);
			decimal d = num / Convert.ToDecimal(100);
			decimal.TryParse(d.ToString("0.##"), out d);
			// Rates below 0 or at 1 and above are rejected, so "100" fails while "0" is accepted.
			if (d < 0m || d >= 1m)
			{
				base.ShowToastNotify(this, string.Format("操作失败！折扣[{0}]非法!", num), 3000);
				return;
			}
			// A lower rate is a deeper discount, so a rate under the worker's MaxDiscountRate
			// needs authorization. For example, 0.85 against 0.9 opens the dialog, and authz.Item1
			// replaces the limit when given.
			decimal maxDiscountRate = Global.Instance.Worker.MaxDiscountRate;
			if (authz != null)
			{
				maxDiscountRate = authz.Item1;
			}
			if (flag && d < maxDiscountRate)
			{
				AuthDialogForm authDialogForm = new AuthDialogForm(module.KeyCode, module.PermissionCode, this._orderObject);
				authDialogForm.ExpectValidate(module.PermissionCode, d, -1m);
				authDialogForm.AcceptButtonClick += delegate(object o, TransparentEventArgs args)
				{
					if (args.Data is Tuple<decimal, decimal, List<string>, POSV.Entity.Worker>)
					{
						this.DoQuickDiscount(module, d);
					}
				};
				authDialogForm.CancelButtonClick += delegate(object o, TransparentEventArgs args)
				{
				};
				new TransparentForm(this, authDialogForm).Show(this);
				return;
			}
			this.DoQuickDiscount(module, d);
		}
	}
}
