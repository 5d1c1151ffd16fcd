using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using NLog;
using NPoco;
using POSV.Card;
using POSV.Component;
using POSV.Entity;
using POSV.Helper;
using POSV.MessageEvent;
using POSV.MsgCenter;
using POSV.OtherWaiMai;
using POSV.Payment;
using POSV.Printer;
using POSV.ServiceCenter;
using POSV.ShoppingCart;
using POSV.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;

namespace POSV.WaiMai
{
	/// <summary>
	/// Delivery-platform order screen. The left tabs list pending and historical orders. The right
	/// panel shows the shop state, bind and unbind, open and close, and the auto-accept switch.
	/// </summary>
	public class MeituanForm : BusinessForm
	{
		public MeituanForm()
		{
			this.InitializeComponent();
			this.dateInputPicker.Value = DateTime.Now.Date;
			// InitializeComponent has already wired CheckedChanged on both radio boxes, so
			// checking one here also runs cb_change_click. That writes the same value back to the
			// config.
			unchecked
			{
				if (Global.Instance.GlobalConfigBoolValue("meituan_confirm_parameter", false))
				{
					this.ConfirmType = 1;
					this.radioButtonOpen.Checked = true;
				}
				else
				{
					this.ConfirmType = 0;
					this.radioButtonClose.Checked = true;
				}
			}
		}

		/// <summary>
		/// The status filter defaults to "all". Shop info and the pending list load as soon as the
		/// form loads.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.checkBoxX0.Checked = true;
			this.QueryMeiTuanPoiInfo();
			// Removing the handler before adding it keeps a second load from subscribing twice,
			// which would refresh twice per message.
			MqttClientUtils.Instance.OnMessageReceived -= this.Instance_OnMessageReceived;
			MqttClientUtils.Instance.OnMessageReceived += this.Instance_OnMessageReceived;
			this.DoHandQuery();
		}

		/// <summary>
		/// Only type 0 messages are read, as a JSON string dictionary. A non-empty "meituan" entry
		/// is the signal to refresh the pending list. Any parse error is logged and dropped.
		/// </summary>
		private void Instance_OnMessageReceived(object sender, MessageEventArgs e)
		{
			try
			{
				string message = e.Message;
				unchecked
				{
					if (e.Type == 0)
					{
						Dictionary<string, string> dictionary = JsonUtils.Deserialize<Dictionary<string, string>>(message);
						if (dictionary.ContainsKey("meituan") && !"".Equals(dictionary["meituan"]) && !base.IsDisposed && base.IsHandleCreated)
						{
							base.BeginInvoke(new Action(this.DoHandQuery));
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.LOGGER.Error(ex);
			}
		}

		private void OnControlBoxCloseClick(object sender, EventArgs e)
		{
			this.OnCloseTouchClick(sender, e);
		}

		private void OnControlBoxMinClick(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		private void btn_exit_Click(object sender, EventArgs e)
		{
			this.OnCloseTouchClick(sender, e);
		}

		/// <summary>
		/// Closing this screen also closes its owner form when one is set.
		/// </summary>
		private void OnCloseTouchClick(object sender, EventArgs e)
		{
			if (base.Owner != null)
			{
				base.Owner.Close();
			}
			base.Close();
		}

		private void btn_close(object sender, EventArgs e)
		{
			this.OnCloseTouchClick(sender, e);
		}

		private void btn_query(object sender, EventArgs e)
		{
			this.DoQuery(1, this.pagerControl2.RowsPerPage);
		}

		/// <summary>
		/// Fetches the shop's name, open state and hours in the background and posts them to the
		/// labels on the UI thread. Nothing is shown when the call fails or the form is gone.
		/// </summary>
		private void QueryMeiTuanPoiInfo()
		{
			Task.Factory.StartNew(delegate()
			{
				MeiTuanPoiInfoRequest meiTuanPoiInfoRequest = new MeiTuanPoiInfoRequest();
				meiTuanPoiInfoRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
				Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse>> tuple = OtherWaiMaiUtils.MeiTuanPoiInfo(meiTuanPoiInfoRequest);
				if (tuple != null && tuple.Item1)
				{
					if (!base.IsDisposed && base.IsHandleCreated)
					{
						base.Invoke(new Action(delegate()
						{
							OtherWaiMaiEntityResponse<MeiTuanPoiInfoResponse> item = tuple.Item3;
							if (item != null && item.Data != null)
							{
								MeiTuanPoiInfoResponse data = item.Data;
								this.StoreNameLabelX.Text = data.Name;
								int isOpen = data.IsOpen;
								// IsOpen values 0, 1 and 3 each have their own label. Any other
								// value falls back to the last label.
								if (isOpen != 0)
								{
									if (isOpen != 1)
									{
										if (isOpen != 3)
										{
											this.isOpenLabelX.Text = "未营业";
										}
										else
										{
											this.isOpenLabelX.Text = "休息中";
										}
									}
									else
									{
										this.isOpenLabelX.Text = "可配送";
									}
								}
								else
								{
									this.isOpenLabelX.Text = "未上线";
								}
								this.openTimeLabelX.Text = data.OpenTime;
							}
						}));
					}
				}
			});
		}

		/// <summary>
		/// generalQuerying lets only one history query run at a time. A second request only shows a
		/// toast. The panel is cleared on the calling thread before the background fetch starts.
		/// </summary>
		private void DoQuery(int pageNum, int pageSize)
		{
			unchecked
			{
				if (this.generalQuerying)
				{
					this.ShowToastNotify(this, "查询中.....");
				}
				else
				{
					this.generalQuerying = true;
					this.tableLayoutPanel2.Controls.Clear();
					Task.Factory.StartNew(delegate()
					{
						try
						{
						MeiTuanOrderListRequest meiTuanOrderListRequest = new MeiTuanOrderListRequest();
						string text = this.dateInputPicker.Text;
						meiTuanOrderListRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
						meiTuanOrderListRequest.PageNumber = pageNum;
						meiTuanOrderListRequest.PageSize = pageSize;
						meiTuanOrderListRequest.OrderDate = text;
						meiTuanOrderListRequest.Type = this.orderType;
						Tuple<bool, string, OtherWaiMaiPagerResponse<MeiTuanOrderListResponse>> tuple = OtherWaiMaiUtils.QueryMeiTuanOrder(meiTuanOrderListRequest);
						if (tuple != null && tuple.Item1)
						{
							// The form may have closed while the request was in flight. Invoke
							// needs a live handle, so the result is dropped instead.
							if (base.IsDisposed || !base.IsHandleCreated)
							{
								return;
							}
							base.Invoke(new Action(delegate()
							{
								List<MeiTuanItem> list = new List<MeiTuanItem>();
								int num = 0;
								using (List<MeiTuanOrderListResponse>.Enumerator enumerator = tuple.Item3.List.GetEnumerator())
								{
									while (enumerator.MoveNext())
									{
										MeiTuanOrderListResponse meiTuanOrderListResponse = enumerator.Current;
										// Only orders with status 1, 2 or 3 count toward the menu
										// badge, but every order gets a row.
										unchecked
										{
											if (meiTuanOrderListResponse.Status == 1 || meiTuanOrderListResponse.Status == 2 || meiTuanOrderListResponse.Status == 3)
											{
												num++;
											}
											MeiTuanItem meiTuanItem = new MeiTuanItem(meiTuanOrderListResponse);
											meiTuanItem.OnConfirm += this.Item_OnConfirm;
											meiTuanItem.OnCancel += this.Item_OnCancel;
											meiTuanItem.OnRefundAgree += this.Item_OnRefundAgree;
											meiTuanItem.OnRefundReject += this.Item_OnRefundReject;
											meiTuanItem.OnOrderPrint += this.Item_OnPrint;
											meiTuanItem.OnOrderBuDan += this.Item_OnBuDan;
											list.Add(meiTuanItem);
										}
									}
								}
								if (!base.IsDisposed && base.IsHandleCreated)
								{
									this.sendNewView(num);
									if (list.Count > 0)
									{
										this.tableLayoutPanel2.Controls.AddRange(list.ToArray());
										this.tableLayoutPanel2.AutoScrollPosition = new Point(0, 0);
									}
									// The pager takes its page number, size and counts from the
									// server response, so the server's values replace the
									// requested ones.
									this.pagerControl2.TotalPage = tuple.Item3.PageCount;
									this.pagerControl2.CurrentPage = tuple.Item3.PageNumber;
									this.pagerControl2.RecordCount = tuple.Item3.TotalCount;
									this.pagerControl2.RowsPerPage = tuple.Item3.PageSize;
								}
							}));
						}
						}
						finally
						{
							this.generalQuerying = false;
						}
					});
				}
			}
		}

		/// <summary>
		/// Reprints an order from a fresh platform fetch. The local order object is rebuilt only
		/// for label, kitchen and KDS output and is not saved.
		/// </summary>
		private void Item_OnPrint(object sender, MeiTuanOrderEventArgs e)
		{
			Task.Factory.StartNew(delegate()
			{
				string orderId = e.OrderId;
				MeiTuanOrderRequest meiTuanOrderRequest = new MeiTuanOrderRequest();
				string text = this.dateInputPicker.Text;
				meiTuanOrderRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
				meiTuanOrderRequest.OrderId = orderId;
				Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>> tuple = OtherWaiMaiUtils.MeiTuanOrder(meiTuanOrderRequest);
				if (tuple != null && tuple.Item1)
				{
					this.ShowToastNotify(this, "开始打印");
					List<VariableValue> variableValues = WaiMaiHelper.BuilderMeiTuanVariable(tuple.Item3.Data.PoiName, tuple.Item3.Data, true);
					Tuple<bool, string> tuple2 = WaiMaiHelper.PrinterTicket("美团外卖", variableValues);
					this.ShowToastNotify(this, string.Format("{0}", tuple2.Item2));
					OrderObject orderObject = OtherWaiMaiApi.getOrderLocalMeiTuan(tuple.Item3.Data);
					LabelPrintHelper.PrintOrderLabel(orderObject, true);
					bool value = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKDS", true);
					bool boolValue = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKIT", true);
					unchecked
					{
						if (boolValue)
						{
							ChuDaHelper.KitchenPrinter(orderObject, true);
							MeituanForm.logger.Info("美团外卖厨打成功");
							ChuDaHelper.MadePrinter(orderObject, true);
							MeituanForm.logger.Info("美团外卖出品成功");
						}
						if (value)
						{
							UploadSCNewOrder.UploadNewOrder2SC4KDS(orderObject);
							MeituanForm.logger.Info("美团外卖厨显成功");
						}
					}
				}
			});
		}

		/// <summary>
		/// Refuses the refund with a fixed reason. On success it reloads whichever tab is active: 0
		/// is pending, 1 is history.
		/// </summary>
		private void Item_OnRefundReject(object sender, MeiTuanOrderEventArgs e)
		{
			string orderId = e.OrderId;
			MeiTuanOrderRefundDisagreeRequest meiTuanOrderRefundDisagreeRequest = new MeiTuanOrderRefundDisagreeRequest();
			meiTuanOrderRefundDisagreeRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
			meiTuanOrderRefundDisagreeRequest.OrderId = orderId;
			meiTuanOrderRefundDisagreeRequest.Reason = "您订购的饭菜已出餐,不能退款";
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundDisagreeResponse>> tuple = OtherWaiMaiUtils.MeiTuanOrderRefundReject(meiTuanOrderRefundDisagreeRequest);
			unchecked
			{
				if (tuple != null)
				{
					this.LOGGER.Info("美团外卖订单拒绝退单:" + tuple.Item2);
					this.ShowToastNotify(this, tuple.Item2);
					if (tuple.Item1)
					{
						int selectType = this.SelectType;
						if (selectType != 0)
						{
							if (selectType == 1)
							{
								this.DoQuery(1, this.pagerControl2.RowsPerPage);
							}
						}
						else
						{
							this.DoHandQuery();
						}
					}
				}
			}
		}

		private void Item_OnRefundAgree(object sender, MeiTuanOrderEventArgs e)
		{
			string orderId = e.OrderId;
			MeiTuanOrderRefundAgreeRequest meiTuanOrderRefundAgreeRequest = new MeiTuanOrderRefundAgreeRequest();
			meiTuanOrderRefundAgreeRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
			meiTuanOrderRefundAgreeRequest.OrderId = orderId;
			meiTuanOrderRefundAgreeRequest.Reason = "已同意退款请求,谢谢您的光临";
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderRefundAgreeResponse>> tuple = OtherWaiMaiUtils.MeiTuanOrderRefundAgree(meiTuanOrderRefundAgreeRequest);
			unchecked
			{
				if (tuple != null)
				{
					this.LOGGER.Info("美团外卖订单同意退单:" + tuple.Item2);
					this.ShowToastNotify(this, tuple.Item2);
					if (tuple.Item1)
					{
						// After the platform accepts the refund, the local sale for "4" + orderId
						// is reversed. Its result is not checked before the list is refreshed.
						this.DoRefund("4" + orderId);
						int selectType = this.SelectType;
						if (selectType != 0)
						{
							if (selectType == 1)
							{
								this.DoQuery(1, this.pagerControl2.RowsPerPage);
							}
						}
						else
						{
							this.DoHandQuery();
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes a reversing local order for the given trade number. The original is refused when
		/// its OrgTradeNo is already set, meaning it has been reversed before. The copy gets new
		/// ids and a new ticket number, every amount negated and OrgTradeNo pointing back to the
		/// original. The original's OrgTradeNo is then set to the new ticket number.
		/// </summary>
		private Tuple<bool, string> DoRefund(string tradeNo)
		{
			Tuple<bool, string> result;
			try
			{
				OrderObject orderObject = OrderUtils.getOrderObjectByTranNo(tradeNo);
				unchecked
				{
					if (orderObject != null)
					{
						if (orderObject.OrgTradeNo != null && !"".Equals(orderObject.OrgTradeNo))
						{
							result = new Tuple<bool, string>(false, "订单已完全退单");
						}
						else
						{
							OrderObject orderObject2 = ObjectUtils.Copy<OrderObject>(orderObject);
							string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
							orderObject2.Id = IdWorkerUtils.Instance.NextId();
							orderObject2.WorkerNo = Global.Instance.Worker.No;
							orderObject2.WorkerName = Global.Instance.Worker.Name;
							orderObject2.SaleDate = text;
							orderObject2.ShiftName = Global.Instance.BusinessPlanLog.Name;
							orderObject2.ShiftNo = Global.Instance.BusinessPlanLog.No;
							orderObject2.OrderStatus = OrderStatus.已退单;
							orderObject2.CreateDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
							orderObject2.CreateUser = Global.Instance.Worker.Name;
							// DayOfWeek counts from Sunday as 0, matching this array. A Wednesday
							// gives index 3.
							orderObject2.Weeker = new string[]
							{
								"星期日",
								"星期一",
								"星期二",
								"星期三",
								"星期四",
								"星期五",
								"星期六"
							}[Convert.ToInt32(DateTime.Now.DayOfWeek.ToString("d"))].ToString();
							orderObject2.Weather = string.Empty;
							orderObject2.ObjectId = ObjectId.GenerateNewStringId();
							orderObject2.TradeNo = OrderUtils.Instance.GenerateTicketNo();
							orderObject2.FinishDate = text;
							orderObject2.Amount = 0M - orderObject.Amount;
							orderObject2.DiscountAmount = 0M - orderObject.DiscountAmount;
							orderObject2.ReceivableAmount = 0M - orderObject.ReceivableAmount;
							orderObject2.PaidAmount = 0M - orderObject.PaidAmount;
							orderObject2.ReceivedAmount = 0M - orderObject.ReceivedAmount;
							orderObject2.MalingAmount = 0M - orderObject.MalingAmount;
							orderObject2.ChangeAmount = 0M - orderObject.ChangeAmount;
							orderObject2.InvoicedAmount = 0M - orderObject.InvoicedAmount;
							orderObject2.SyncStatus = 0;
							orderObject2.PrintStatus = OrderPrintStatus.不打印;
							orderObject2.AddPoint = 0M - orderObject.AddPoint;
							orderObject2.UploadStatus = 0;
							orderObject2.UploadMessage = "";
							orderObject2.TicketId = "";
							orderObject2.OrgTradeNo = orderObject.TradeNo;
							foreach (PromotionOrder promotionOrder in orderObject2.Promotions)
							{
								promotionOrder.Id = IdWorkerUtils.Instance.NextId();
								promotionOrder.OrderId = orderObject2.Id;
								promotionOrder.TradeNo = orderObject2.TradeNo;
								promotionOrder.Amount = 0M - promotionOrder.Amount;
								promotionOrder.DiscountAmount = 0M - promotionOrder.DiscountAmount;
								promotionOrder.ReceivableAmount = 0M - promotionOrder.ReceivableAmount;
								promotionOrder.FinishDate = text;
							}
							foreach (OrderItem orderItem in orderObject2.Items)
							{
								orderItem.Id = IdWorkerUtils.Instance.NextId();
								orderItem.OrderId = orderObject2.Id;
								orderItem.TradeNo = orderObject2.TradeNo;
								foreach (PromotionItem promotionItem in orderItem.Promotions)
								{
									promotionItem.Id = IdWorkerUtils.Instance.NextId();
									promotionItem.OrderId = orderObject2.Id;
									promotionItem.ItemId = orderItem.Id;
									promotionItem.TradeNo = orderObject2.TradeNo;
									promotionItem.Amount = 0M - promotionItem.Amount;
									promotionItem.DiscountAmount = 0M - promotionItem.DiscountAmount;
									promotionItem.ReceivableAmount = 0M - promotionItem.ReceivableAmount;
									promotionItem.FinishDate = text;
								}
								foreach (FlavorItem flavorItem in orderItem.Flavors)
								{
									flavorItem.Id = IdWorkerUtils.Instance.NextId();
									flavorItem.OrderId = orderObject2.Id;
									flavorItem.ItemId = orderItem.Id;
									flavorItem.TradeNo = orderObject2.TradeNo;
									// For a reversal, the sold quantity moves into RefundQuantity
									// and Quantity becomes 0, while money amounts are negated.
									flavorItem.RefundQuantity = flavorItem.Quantity;
									flavorItem.Amount = 0M - flavorItem.Amount;
									flavorItem.Quantity = 0M;
									flavorItem.DiscountAmount = 0M - flavorItem.DiscountAmount;
									flavorItem.FinishDate = text;
									flavorItem.isBackTicket = true;
									flavorItem.isWaiMaiTicket = true;
								}
								orderItem.RefundQuantity = orderItem.Quantity;
								orderItem.Quantity = 0M;
								orderItem.Amount = 0M - orderItem.Amount;
								orderItem.FlavorAmount = 0M - orderItem.FlavorAmount;
								orderItem.FlavorDiscountAmount = 0M - orderItem.FlavorDiscountAmount;
								orderItem.FlavorReceivableAmount = 0M - orderItem.FlavorReceivableAmount;
								orderItem.TotalAmonut = 0M - orderItem.TotalAmonut;
								orderItem.SuitAddPrice = 0M - orderItem.SuitAddPrice;
								orderItem.SuitAmount = 0M - orderItem.SuitAmount;
								orderItem.SaleDate = text;
								// The kitchen print, made and display counters are reset so the
								// reversal is not treated as already sent to the kitchen.
								orderItem.ChudaQty = 0M;
								orderItem.ChupinQty = 0M;
								orderItem.ChuxianQty = 0M;
								orderItem.KdsChupinQty = 0M;
								orderItem.FinishDate = text;
							}
							foreach (PayItem payItem in orderObject2.Pays)
							{
								payItem.Id = IdWorkerUtils.Instance.NextId();
								payItem.TradeNo = orderObject2.TradeNo;
								payItem.PayNo = OrderUtils.Instance.GeneratePayNo();
								payItem.OrderId = orderObject2.Id;
								payItem.Amount = 0M - payItem.Amount;
								payItem.PaidAmount = 0M - payItem.PaidAmount;
								payItem.ChangeAmount = 0M - payItem.ChangeAmount;
								payItem.PayTime = text;
								payItem.FinishDate = text;
								payItem.OverAmount = 0M - payItem.OverAmount;
								payItem.ShiftName = orderObject2.ShiftName;
								payItem.ShiftNo = orderObject2.ShiftNo;
							}
							if (!OrderUtils.Instance.SaveOrderObject(orderObject2))
							{
								orderObject.OrgTradeNo = orderObject2.TradeNo;
								using (Database database = Global.Instance.OpenDataBase)
								{
									using (ITransaction transaction = database.GetTransaction())
									{
										database.Update(orderObject);
										transaction.Complete();
									}
								}
								result = new Tuple<bool, string>(true, "退单完成");
							}
							else
							{
								result = new Tuple<bool, string>(false, "退单保存失败！");
							}
						}
					}
					else
					{
						result = new Tuple<bool, string>(false, "获取订单信息异常");
					}
				}
			}
			catch (Exception ex)
			{
				this.LOGGER.Error(ex, "退单发生异常");
				result = new Tuple<bool, string>(false, "退单发生异常");
			}
			return result;
		}

		/// <summary>
		/// Cancels with fixed reason code "2007" and a fixed text. Then, like the refund handlers,
		/// it reloads the active tab on success.
		/// </summary>
		private void Item_OnCancel(object sender, MeiTuanOrderEventArgs e)
		{
			string orderId = e.OrderId;
			MeiTuanOrderCancelRequest meiTuanOrderCancelRequest = new MeiTuanOrderCancelRequest();
			meiTuanOrderCancelRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
			meiTuanOrderCancelRequest.OrderId = orderId;
			meiTuanOrderCancelRequest.ReasonCode = "2007";
			meiTuanOrderCancelRequest.Reason = "对不起暂时无法提供服务";
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderCancelResponse>> tuple = OtherWaiMaiUtils.MeiTuanOrderCancel(meiTuanOrderCancelRequest);
			unchecked
			{
				if (tuple != null)
				{
					this.LOGGER.Info("美团外卖订单取消:" + tuple.Item2);
					this.ShowToastNotify(this, tuple.Item2);
					if (tuple.Item1)
					{
						int selectType = this.SelectType;
						if (selectType != 0)
						{
							if (selectType == 1)
							{
								this.DoQuery(1, this.pagerControl2.RowsPerPage);
							}
						}
						else
						{
							this.DoHandQuery();
						}
					}
				}
			}
		}

		private void Item_OnConfirm(object sender, MeiTuanOrderEventArgs e)
		{
			this.LOGGER.Info("美团外卖手动接单");
			this.OrderOnConfirm(e.OrderId);
		}

		/// <summary>
		/// Back-fills a platform order into the local books when it has no local copy yet. It
		/// stores the same rows as a confirmed order but prints nothing.
		/// </summary>
		private void Item_OnBuDan(object sender, MeiTuanOrderEventArgs e)
		{
			unchecked
			{
				// isBudanFlag blocks a second tap while a back-fill is still running. It is
				// cleared at the end whether or not the back-fill succeeded.
				if (!this.isBudanFlag)
				{
					this.isBudanFlag = true;
					string orderId = e.OrderId;
					// Local trade numbers for these orders are the platform order id prefixed with
					// "4". An existing local order means it was already stored, so nothing is
					// inserted twice.
					OrderObject orderObjectByTranNo = OrderUtils.getOrderObjectByTranNo("4" + orderId);
					if (orderObjectByTranNo == null)
					{
						try
						{
							MeiTuanOrderRequest meiTuanOrderRequest = new MeiTuanOrderRequest();
							string text = this.dateInputPicker.Text;
							meiTuanOrderRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
							meiTuanOrderRequest.OrderId = orderId;
							Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>> tuple = OtherWaiMaiUtils.MeiTuanOrder(meiTuanOrderRequest);
							if (tuple != null && tuple.Item1)
							{
								this.LOGGER.Info("美团外卖订单组装本地数据");
								OrderObject orderObject = OtherWaiMaiApi.getOrderLocalMeiTuan(tuple.Item3.Data);
								object syncLock = Global.Instance.SyncLock;
								// The whole local write happens under the shared SyncLock and one
								// transaction: header, items, promotions, pays, flavors and burden
								// rows. Either all of it is committed or none of it is. The global
								// upload and sync flags are raised inside the same block, before
								// Complete.
								lock (syncLock)
								{
									using (Database database = Global.Instance.OpenDataBase)
									{
										using (ITransaction transaction = database.GetTransaction())
										{
											foreach (OrderItem orderItem in orderObject.Items)
											{
												// Cost price comes from the cached spec list. A spec
												// that is not in the cache is stored at cost 0.
												ProductSpec productSpec = Global.ProductSpec._productSpecList.Find((ProductSpec x) => x.Id.Equals(orderItem.SpecId));
												if (productSpec != null)
												{
													orderItem.CostPrice = productSpec.CostPrice;
												}
												else
												{
													orderItem.CostPrice = 0.00m;
												}
											}
											database.Insert<OrderObject>(orderObject);
											database.InsertBatch<OrderItem>(orderObject.Items, null);
											if (orderObject.Items != null)
											{
												foreach (OrderItem orderItem in orderObject.Items)
												{
													if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
													{
														database.InsertBatch<PromotionItem>(orderItem.Promotions, null);
													}
												}
											}
											foreach (PayItem payItem in orderObject.Pays)
											{
												PayMode payMode = OrderUtils.GetPayMode(payItem.No);
												// A pay code with no local pay mode is stored with
												// IncomeFlag 1 and no extra rate. Otherwise it
												// copies the mode's income and rate settings.
												if (payMode == null)
												{
													payItem.IncomeFlag = 1;
													payItem.OtherRateType = 0;
													payItem.OtherRateValue = 0.00m;
												}
												else
												{
													payItem.IncomeFlag = payMode.IncomeFlag;
													payItem.OtherRateType = payMode.OtherRateType;
													payItem.OtherRateValue = payMode.OtherRateValue;
												}
											}
											database.InsertBatch<PayItem>(orderObject.Pays, null);
											foreach (OrderItem orderItem in orderObject.Items)
											{
												if (orderItem.Flavors.Count > 0)
												{
													database.InsertBatch<FlavorItem>(orderItem.Flavors, null);
												}
											}
											List<OrderProductBurden> list = new List<OrderProductBurden>();
											foreach (OrderItem orderItem in orderObject.Items)
											{
												List<ProductExt> productList = Global.Product._productList;
												List<ProductExt> products = new List<ProductExt>();
												products = productList.FindAll((ProductExt x) => x.Id.Equals(orderItem.ProductId));
												// A stock-tracked product (StockFlag == 1) consumes
												// its own spec as well, at the item's net quantity.
												// This is in addition to any recipe rows from
												// pos_product_burden.
												if (products.Count > 0 && (products != null && products[0].StockFlag == 1))
												{
													OrderProductBurden orderProductBurden = new OrderProductBurden();
													orderProductBurden.OrderId = orderObject.Id;
													orderProductBurden.TenantId = orderObject.TenantId;
													orderProductBurden.TradeNo = orderObject.TradeNo;
													orderProductBurden.BurdenProductId = orderItem.ProductId;
													orderProductBurden.BurdenSpecId = orderItem.SpecId;
													orderProductBurden.SalesUnitId = orderItem.ProductUnitId;
													orderProductBurden.SalesAmount = orderItem.Quantity - orderItem.RefundQuantity;
													list.Add(orderProductBurden);
												}
												StringBuilder stringBuilder = new StringBuilder();
												stringBuilder.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden where productId=@0 and specId=@1");
												string sql = stringBuilder.ToString();
												List<ProductBurden> addList = database.Query<ProductBurden>(sql, new object[] { orderItem.ProductId, orderItem.SpecId }).ToList<ProductBurden>();
												if (addList != null && addList.Count > 0)
												{
													foreach (ProductBurden productBurden in addList)
													{
														OrderProductBurden orderProductBurden = new OrderProductBurden();
														orderProductBurden.OrderId = orderObject.Id;
														orderProductBurden.TenantId = orderObject.TenantId;
														orderProductBurden.TradeNo = orderObject.TradeNo;
														orderProductBurden.BurdenProductId = productBurden.BurdenProductId;
														orderProductBurden.BurdenSpecId = productBurden.BurdenSpecId;
														orderProductBurden.SalesUnitId = productBurden.SalesUnitId;
														// Recipe usage per sold unit times the net quantity.
														// With 0.2 per unit, Quantity 3 and RefundQuantity
														// 1, this comes to 0.2 × (3 − 1) = 0.4.
														orderProductBurden.SalesAmount = productBurden.SalesAmount * (orderItem.Quantity - orderItem.RefundQuantity);
														list.Add(orderProductBurden);
													}
												}
												foreach (FlavorItem flavorItem in orderItem.Flavors)
												{
													StringBuilder stringBuilder2 = new StringBuilder();
													stringBuilder2.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden where makeId=@0");
													string sql2 = stringBuilder2.ToString();
													List<MakeBurden> makeBurdens = database.Query<MakeBurden>(sql2, new object[] { flavorItem.MakeId }).ToList<MakeBurden>();
													if (makeBurdens != null && makeBurdens.Count > 0)
													{
														foreach (MakeBurden makeBurden in makeBurdens)
														{
															OrderProductBurden orderProductBurden = new OrderProductBurden();
															orderProductBurden.OrderId = orderObject.Id;
															orderProductBurden.TenantId = orderObject.TenantId;
															orderProductBurden.TradeNo = orderObject.TradeNo;
															orderProductBurden.BurdenProductId = makeBurden.BurdenProductId;
															orderProductBurden.BurdenSpecId = makeBurden.BurdenSpecId;
															orderProductBurden.SalesUnitId = makeBurden.SalesUnitId;
															// Make (flavor) usage scales by the flavor's own net
															// quantity, not by the item's quantity.
															orderProductBurden.SalesAmount = makeBurden.SalesAmount * (flavorItem.Quantity - flavorItem.RefundQuantity);
															list.Add(orderProductBurden);
														}
													}
												}
											}
											if (list != null && list.Count > 0)
											{
												// The burden rows are sorted by BurdenSpecId so that
												// rows for the same spec sit next to each other. The
												// loop below then merges each run into one row with
												// the summed SalesAmount. For example, A 0.4, B 3
												// and A 1.5 sort to A, A, B and come out as two
												// rows: A 1.9 and B 3. Only the spec id is compared,
												// so the product id and unit of a merged row come
												// from the first row of its run.
												List<OrderProductBurden> ls = list.OrderBy((OrderProductBurden x) => x.BurdenSpecId).ToList<OrderProductBurden>();
												Dictionary<string, object> row = new Dictionary<string, object>();
												string runProductId = "";
												string runSpecId = "";
												string runUnitId = "";
												int rowsRead = 0;
												List<Dictionary<string, object>> mergedRows = new List<Dictionary<string, object>>();
												decimal runAmount = 0.0m;
												int count = ls.Count;
												foreach (OrderProductBurden burden in ls)
												{
													string burdenSpecId = burden.BurdenSpecId;
													// A change of spec flushes the previous run, but
													// only after at least one row has been read. The run
													// that is open when the list ends is flushed by the
													// rowsRead == count check below. Both flushes are needed,
													// or the first or last group would be lost.
													if (!runSpecId.Equals(burdenSpecId))
													{
														if (rowsRead > 0)
														{
															row.Add("orderId", burden.OrderId);
															row.Add("tenantId", burden.TenantId);
															row.Add("tradeNo", burden.TradeNo);
															row.Add("burdenProductId", runProductId);
															row.Add("burdenSpecId", runSpecId);
															row.Add("salesUnitId", runUnitId);
															row.Add("salesAmount", runAmount);
															mergedRows.Add(row);
															row = new Dictionary<string, object>();
														}
														runAmount = 0.0m;
														runProductId = burden.BurdenProductId;
														runSpecId = burden.BurdenSpecId;
														runUnitId = burden.SalesUnitId;
													}
													runAmount += burden.SalesAmount;
													rowsRead++;
													if (rowsRead == count)
													{
														row.Add("orderId", burden.OrderId);
														row.Add("tenantId", burden.TenantId);
														row.Add("tradeNo", burden.TradeNo);
														row.Add("burdenProductId", runProductId);
														row.Add("burdenSpecId", runSpecId);
														row.Add("salesUnitId", runUnitId);
														row.Add("salesAmount", runAmount);
														mergedRows.Add(row);
														row = new Dictionary<string, object>();
													}
												}
												List<OrderProductBurden> mergedBurdens = new List<OrderProductBurden>();
												foreach (Dictionary<string, object> dictionary in mergedRows)
												{
													OrderProductBurden mergedBurden = new OrderProductBurden();
													mergedBurden.Id = IdWorkerUtils.Instance.NextId();
													mergedBurden.StoreId = orderObject.StoreId;
													mergedBurden.OrderId = StringUtils.GetString(dictionary["orderId"]);
													mergedBurden.TenantId = StringUtils.GetString(dictionary["tenantId"]);
													mergedBurden.TradeNo = StringUtils.GetString(dictionary["tradeNo"]);
													mergedBurden.BurdenProductId = StringUtils.GetString(dictionary["burdenProductId"]);
													mergedBurden.BurdenSpecId = StringUtils.GetString(dictionary["burdenSpecId"]);
													mergedBurden.SalesUnitId = StringUtils.GetString(dictionary["salesUnitId"]);
													mergedBurden.SalesAmount = StringUtils.GetDecimal(dictionary["salesAmount"]);
													mergedBurdens.Add(mergedBurden);
												}
												database.InsertBatch<OrderProductBurden>(mergedBurdens, null);
											}
											this.LOGGER.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
											Global.isHaveUpLoadTicket = true;
											Global.isHaveBurdenTicket = true;
											this.LOGGER.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
											Global.isHaveCenterTicket = true;
											transaction.Complete();
										}
									}
									Thread.Sleep(100);
								}
								this.LOGGER.Info("美团外卖订单存储本地数据");
								this.ShowToastNotify(this, "补单成功");
							}
							else
							{
								this.ShowToastNotify(this, (tuple != null) ? tuple.Item2 : "美团补单异常");
							}
						}
						catch (Exception ex)
						{
							this.LOGGER.Error(ex, "美团补单异常");
							this.ShowToastNotify(this, "美团补单异常");
						}
					}
					else
					{
						this.ShowToastNotify(this, "本地订单已存在,不用再补单");
					}
					this.isBudanFlag = false;
				}
			}
		}

		/// <summary>
		/// Accepts the order on the platform first. Only after the platform reports success is the
		/// full order fetched and stored locally. The tab refresh at the end runs even when the
		/// local store throws, because the exception is caught and logged above it.
		/// </summary>
		public void OrderOnConfirm(string orderId)
		{
			MeiTuanOrderConfirmRequest meiTuanOrderConfirmRequest = new MeiTuanOrderConfirmRequest();
			meiTuanOrderConfirmRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
			meiTuanOrderConfirmRequest.OrderId = orderId;
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderConfirmResponse>> tuple = OtherWaiMaiUtils.MeiTuanOrderConfirm(meiTuanOrderConfirmRequest);
			unchecked
			{
				if (tuple != null)
				{
					this.LOGGER.Info("美团外卖订单接单:" + tuple.Item2);
					this.ShowToastNotify(this, tuple.Item2);
					if (tuple.Item1)
					{
						try
						{
							MeiTuanOrderRequest meiTuanOrderRequest = new MeiTuanOrderRequest();
							string text = this.dateInputPicker.Text;
							meiTuanOrderRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
							meiTuanOrderRequest.OrderId = orderId;
							Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanOrderResponse>> tuple2 = OtherWaiMaiUtils.MeiTuanOrder(meiTuanOrderRequest);
							if (tuple2 != null && tuple2.Item1)
							{
								this.LOGGER.Info("美团外卖订单组装本地数据");
								OrderObject orderObject = OtherWaiMaiApi.getOrderLocalMeiTuan(tuple2.Item3.Data);
								object syncLock = Global.Instance.SyncLock;
								lock (syncLock)
								{
									using (Database database = Global.Instance.OpenDataBase)
									{
										using (ITransaction transaction = database.GetTransaction())
										{
											foreach (OrderItem orderItem in orderObject.Items)
											{
												ProductSpec productSpec = Global.ProductSpec._productSpecList.Find((ProductSpec x) => x.Id.Equals(orderItem.SpecId));
												if (productSpec != null)
												{
													orderItem.CostPrice = productSpec.CostPrice;
												}
												else
												{
													orderItem.CostPrice = 0.00m;
												}
											}
											database.Insert<OrderObject>(orderObject);
											database.InsertBatch<OrderItem>(orderObject.Items, null);
											if (orderObject.Items != null)
											{
												foreach (OrderItem orderItem in orderObject.Items)
												{
													if (orderItem.Promotions != null && orderItem.Promotions.Count > 0)
													{
														database.InsertBatch<PromotionItem>(orderItem.Promotions, null);
													}
												}
											}
											foreach (PayItem payItem in orderObject.Pays)
											{
												PayMode payMode = OrderUtils.GetPayMode(payItem.No);
												if (payMode == null)
												{
													payItem.IncomeFlag = 1;
													payItem.OtherRateType = 0;
													payItem.OtherRateValue = 0.00m;
												}
												else
												{
													payItem.IncomeFlag = payMode.IncomeFlag;
													payItem.OtherRateType = payMode.OtherRateType;
													payItem.OtherRateValue = payMode.OtherRateValue;
												}
											}
											database.InsertBatch<PayItem>(orderObject.Pays, null);
											foreach (OrderItem orderItem in orderObject.Items)
											{
												if (orderItem.Flavors.Count > 0)
												{
													database.InsertBatch<FlavorItem>(orderItem.Flavors, null);
												}
											}
											List<OrderProductBurden> list = new List<OrderProductBurden>();
											foreach (OrderItem orderItem in orderObject.Items)
											{
												List<ProductExt> productList = Global.Product._productList;
												List<ProductExt> products = new List<ProductExt>();
												products = productList.FindAll((ProductExt x) => x.Id.Equals(orderItem.ProductId));
												if (products.Count > 0 && (products != null && products[0].StockFlag == 1))
												{
													OrderProductBurden orderProductBurden = new OrderProductBurden();
													orderProductBurden.OrderId = orderObject.Id;
													orderProductBurden.TenantId = orderObject.TenantId;
													orderProductBurden.TradeNo = orderObject.TradeNo;
													orderProductBurden.BurdenProductId = orderItem.ProductId;
													orderProductBurden.BurdenSpecId = orderItem.SpecId;
													orderProductBurden.SalesUnitId = orderItem.ProductUnitId;
													orderProductBurden.SalesAmount = orderItem.Quantity - orderItem.RefundQuantity;
													list.Add(orderProductBurden);
												}
												StringBuilder stringBuilder = new StringBuilder();
												stringBuilder.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_product_burden where productId=@0 and specId=@1");
												string sql = stringBuilder.ToString();
												List<ProductBurden> addList = database.Query<ProductBurden>(sql, new object[] { orderItem.ProductId, orderItem.SpecId }).ToList<ProductBurden>();
												if (addList != null && addList.Count > 0)
												{
													foreach (ProductBurden productBurden in addList)
													{
														OrderProductBurden orderProductBurden = new OrderProductBurden();
														orderProductBurden.OrderId = orderObject.Id;
														orderProductBurden.TenantId = orderObject.TenantId;
														orderProductBurden.TradeNo = orderObject.TradeNo;
														orderProductBurden.BurdenProductId = productBurden.BurdenProductId;
														orderProductBurden.BurdenSpecId = productBurden.BurdenSpecId;
														orderProductBurden.SalesUnitId = productBurden.SalesUnitId;
														orderProductBurden.SalesAmount = productBurden.SalesAmount * (orderItem.Quantity - orderItem.RefundQuantity);
														list.Add(orderProductBurden);
													}
												}
												foreach (FlavorItem flavorItem in orderItem.Flavors)
												{
													StringBuilder stringBuilder2 = new StringBuilder();
													stringBuilder2.Append("select burdenProductId,burdenSpecId,salesUnitId,salesAmount from  pos_make_burden where makeId=@0");
													string sql2 = stringBuilder2.ToString();
													List<MakeBurden> makeBurdens = database.Query<MakeBurden>(sql2, new object[] { flavorItem.MakeId }).ToList<MakeBurden>();
													if (makeBurdens != null && makeBurdens.Count > 0)
													{
														foreach (MakeBurden makeBurden in makeBurdens)
														{
															OrderProductBurden orderProductBurden = new OrderProductBurden();
															orderProductBurden.OrderId = orderObject.Id;
															orderProductBurden.TenantId = orderObject.TenantId;
															orderProductBurden.TradeNo = orderObject.TradeNo;
															orderProductBurden.BurdenProductId = makeBurden.BurdenProductId;
															orderProductBurden.BurdenSpecId = makeBurden.BurdenSpecId;
															orderProductBurden.SalesUnitId = makeBurden.SalesUnitId;
															orderProductBurden.SalesAmount = makeBurden.SalesAmount * (flavorItem.Quantity - flavorItem.RefundQuantity);
															list.Add(orderProductBurden);
														}
													}
												}
											}
											if (list != null && list.Count > 0)
											{
												List<OrderProductBurden> ls = list.OrderBy((OrderProductBurden x) => x.BurdenSpecId).ToList<OrderProductBurden>();
												Dictionary<string, object> row = new Dictionary<string, object>();
												string runProductId = "";
												string runSpecId = "";
												string runUnitId = "";
												int rowsRead = 0;
												List<Dictionary<string, object>> mergedRows = new List<Dictionary<string, object>>();
												decimal runAmount = 0.0m;
												int count = ls.Count;
												foreach (OrderProductBurden burden in ls)
												{
													string burdenSpecId = burden.BurdenSpecId;
													if (!runSpecId.Equals(burdenSpecId))
													{
														if (rowsRead > 0)
														{
															row.Add("orderId", burden.OrderId);
															row.Add("tenantId", burden.TenantId);
															row.Add("tradeNo", burden.TradeNo);
															row.Add("burdenProductId", runProductId);
															row.Add("burdenSpecId", runSpecId);
															row.Add("salesUnitId", runUnitId);
															row.Add("salesAmount", runAmount);
															mergedRows.Add(row);
															row = new Dictionary<string, object>();
														}
														runAmount = 0.0m;
														runProductId = burden.BurdenProductId;
														runSpecId = burden.BurdenSpecId;
														runUnitId = burden.SalesUnitId;
													}
													runAmount += burden.SalesAmount;
													rowsRead++;
													if (rowsRead == count)
													{
														row.Add("orderId", burden.OrderId);
														row.Add("tenantId", burden.TenantId);
														row.Add("tradeNo", burden.TradeNo);
														row.Add("burdenProductId", runProductId);
														row.Add("burdenSpecId", runSpecId);
														row.Add("salesUnitId", runUnitId);
														row.Add("salesAmount", runAmount);
														mergedRows.Add(row);
														row = new Dictionary<string, object>();
													}
												}
												List<OrderProductBurden> mergedBurdens = new List<OrderProductBurden>();
												foreach (Dictionary<string, object> dictionary in mergedRows)
												{
													OrderProductBurden mergedBurden = new OrderProductBurden();
													mergedBurden.Id = IdWorkerUtils.Instance.NextId();
													mergedBurden.StoreId = orderObject.StoreId;
													mergedBurden.OrderId = StringUtils.GetString(dictionary["orderId"]);
													mergedBurden.TenantId = StringUtils.GetString(dictionary["tenantId"]);
													mergedBurden.TradeNo = StringUtils.GetString(dictionary["tradeNo"]);
													mergedBurden.BurdenProductId = StringUtils.GetString(dictionary["burdenProductId"]);
													mergedBurden.BurdenSpecId = StringUtils.GetString(dictionary["burdenSpecId"]);
													mergedBurden.SalesUnitId = StringUtils.GetString(dictionary["salesUnitId"]);
													mergedBurden.SalesAmount = StringUtils.GetDecimal(dictionary["salesAmount"]);
													mergedBurdens.Add(mergedBurden);
												}
												database.InsertBatch<OrderProductBurden>(mergedBurdens, null);
											}
											this.LOGGER.Info("有需要上传的营业数据,isHaveUpLoadTicket = true");
											Global.isHaveUpLoadTicket = true;
											Global.isHaveBurdenTicket = true;
											this.LOGGER.Info("有需要同步到服务中心的订单,isHaveCenterTicket = true");
											Global.isHaveCenterTicket = true;
											transaction.Complete();
										}
									}
									Thread.Sleep(100);
								}
								this.LOGGER.Info("美团外卖订单存储本地数据");
								// Printing runs on its own task after the local save, so printer
								// and kitchen-display delays don't hold the sync lock.
								Task.Factory.StartNew(delegate()
								{
									this.LOGGER.Info("美团外卖订单打印");
									this.ShowToastNotify(this, "开始打印");
									List<VariableValue> variableValues = WaiMaiHelper.BuilderMeiTuanVariable(tuple2.Item3.Data.PoiName, tuple2.Item3.Data, false);
									Tuple<bool, string> tuple3 = WaiMaiHelper.PrinterTicket("美团外卖", variableValues);
									this.ShowToastNotify(this, string.Format("{0}", tuple3.Item2));
									this.LOGGER.Info("美团外卖标签打印");
									LabelPrintHelper.PrintOrderLabel(orderObject, true);
									ChuDaHelper.KitchenLabelPrinter(orderObject, true);
									this.LOGGER.Info("美团外卖执行厨打标签");
									// Kitchen/made tickets and the KDS upload each follow their
									// own cashier setting, and both default to on when the setting
									// is absent.
									bool value = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKDS", true);
									bool boolValue = Global.Instance.GlobalConfigBoolValue("CashierOtherWaimaiPlanKIT", true);
									unchecked
									{
										if (boolValue)
										{
											ChuDaHelper.KitchenPrinter(orderObject, true);
											MeituanForm.logger.Info("美团外卖厨打成功");
											ChuDaHelper.MadePrinter(orderObject, true);
											MeituanForm.logger.Info("美团外卖出品成功");
										}
										if (value)
										{
											UploadSCNewOrder.UploadNewOrder2SC4KDS(orderObject);
											MeituanForm.logger.Info("美团外卖厨显成功");
										}
									}
								});
							}
						}
						catch (Exception ex)
						{
							this.LOGGER.Error(ex, "美团接单异常");
							this.ShowToastNotify(this, "美团接单异常");
						}
						int selectType = this.SelectType;
						if (selectType != 0)
						{
							if (selectType == 1)
							{
								base.Invoke(new Action(delegate() { this.DoQuery(1, this.pagerControl2.RowsPerPage); }));
							}
						}
						else
						{
							base.Invoke(new Action(this.DoHandQuery));
						}
					}
				}
			}
		}

		/// <summary>
		/// The shop state is refreshed only when opening succeeds. A failure shows nothing.
		/// </summary>
		private void btn_openStore(object sender, EventArgs e)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiOpenResponse>> tuple = OtherWaiMaiUtils.MeiTuanPoiOpen(new MeiTuanPoiOpenRequest
			{
				StoreId = Global.Instance.BusinessPlanLog.StoreId
			});
			if (tuple != null)
			{
				if (tuple.Item1)
				{
					this.ShowToastNotify(this, tuple.Item2);
					this.QueryMeiTuanPoiInfo();
				}
			}
		}

		/// <summary>
		/// The shop state is refreshed only when closing succeeds. A failure shows nothing.
		/// </summary>
		private void btn_closeStore(object sender, EventArgs e)
		{
			Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanPoiCloseResponse>> tuple = OtherWaiMaiUtils.MeiTuanPoiClose(new MeiTuanPoiCloseRequest
			{
				StoreId = Global.Instance.BusinessPlanLog.StoreId
			});
			if (tuple != null)
			{
				if (tuple.Item1)
				{
					this.ShowToastNotify(this, tuple.Item2);
					this.QueryMeiTuanPoiInfo();
				}
			}
		}

		private void btn_getHandOrder(object sender, EventArgs e)
		{
			this.DoHandQuery();
		}

		/// <summary>
		/// handleQuerying lets only one pending-order query run at a time, in the same way as
		/// generalQuerying in DoQuery. The pending list is not paged and does not use the picked
		/// date.
		/// </summary>
		private void DoHandQuery()
		{
			unchecked
			{
				if (this.handleQuerying)
				{
					this.ShowToastNotify(this, "查询中.....");
				}
				else
				{
					this.handleQuerying = true;
					this.tableLayoutPanel1.Controls.Clear();
					Task.Factory.StartNew(delegate()
					{
						try
						{
						MeiTuanOrderHandleRequest meiTuanOrderHandleRequest = new MeiTuanOrderHandleRequest();
						string text = this.dateInputPicker.Text;
						meiTuanOrderHandleRequest.StoreId = Global.Instance.BusinessPlanLog.StoreId;
						Tuple<bool, string, OtherWaiMaiListResponse<MeiTuanOrderHandleResponse>> tuple = OtherWaiMaiUtils.QueryMeiTuanOrderHandle(meiTuanOrderHandleRequest);
						if (tuple != null && tuple.Item1)
						{
							if (base.IsDisposed || !base.IsHandleCreated)
							{
								return;
							}
							base.Invoke(new Action(delegate()
							{
								List<MeiTuanItem> list = new List<MeiTuanItem>();
								foreach (MeiTuanOrderHandleResponse meiTuanOrderHandleResponse in tuple.Item3.List)
								{
									MeiTuanItem meiTuanItem = new MeiTuanItem(meiTuanOrderHandleResponse);
									meiTuanItem.OnConfirm += this.Item_OnConfirm;
									meiTuanItem.OnCancel += this.Item_OnCancel;
									meiTuanItem.OnRefundAgree += this.Item_OnRefundAgree;
									meiTuanItem.OnRefundReject += this.Item_OnRefundReject;
									meiTuanItem.OnOrderPrint += this.Item_OnPrint;
									meiTuanItem.OnOrderBuDan += this.Item_OnBuDan;
									list.Add(meiTuanItem);
								}
								if (!base.IsDisposed && base.IsHandleCreated)
								{
									unchecked
									{
										if (list.Count > 0)
										{
											this.tableLayoutPanel1.Controls.AddRange(list.ToArray());
											this.tableLayoutPanel1.AutoScrollPosition = new Point(0, 0);
										}
										// The badge shows the full size of the pending list. The
										// history query counts only certain statuses.
										this.sendNewView(tuple.Item3.List.Count);
									}
								}
							}));
							// Auto-accept is read from the global config each time,
							// not from ConfirmType. This is why cb_change_click
							// reloads the "device" config group after saving.
							bool value = Global.Instance.GlobalConfigBoolValue("meituan_confirm_parameter", false);
							List<MeiTuanOrderHandleResponse> pendingOrders = tuple.Item3.List;
							if (value && pendingOrders != null && pendingOrders.Count > 0)
							{
								// Every pending order in the response is accepted in
								// turn on this task, with a 2 second pause between them.
								foreach (MeiTuanOrderHandleResponse meiTuanOrderHandleResponse2 in pendingOrders)
								{
									this.LOGGER.Info("美团外卖自动接单");
									this.OrderOnConfirm(meiTuanOrderHandleResponse2.OrderId);
									Thread.Sleep(2000);
								}
							}
						}
						}
						finally
						{
							this.handleQuerying = false;
						}
					});
				}
			}
		}

		/// <summary>
		/// Tab tags map to SelectType, with 0 for pending and 1 for history. Clicks from any other
		/// tag leave it unchanged.
		/// </summary>
		private void tab_onclick(object sender, EventArgs e)
		{
			string text = (sender as SuperTabItem).Tag as string;
			unchecked
			{
				int selectType;
				if (text == "superTabItem1")
				{
					selectType = 0;
				}
				else
				{
					if (text != "superTabItem2")
					{
						return;
					}
					selectType = 1;
				}
				this.SelectType = selectType;
			}
		}

		/// <summary>
		/// Only page changes raised by a PagerControl trigger a query. The current page and size
		/// are read before the type check.
		/// </summary>
		private void OnQueryPageChangeWithObject(object obj)
		{
			int currentPage = this.pagerControl2.CurrentPage;
			int rowsPerPage = this.pagerControl2.RowsPerPage;
			unchecked
			{
				if (obj is PagerControl)
				{
					this.DoQuery(currentPage, rowsPerPage);
				}
			}
		}

		/// <summary>
		/// Wired to CheckedChanged on both boxes, so it also fires for the box being unchecked.
		/// Only a box that is now checked changes ConfirmType. The current ConfirmType is saved as
		/// "1" or "0" every time, whichever box fired.
		/// </summary>
		private void cb_change_click(object sender, EventArgs e)
		{
			CheckBoxX checkBoxX = sender as CheckBoxX;
			string text = checkBoxX.Tag as string;
			unchecked
			{
				if ("开启".Equals(text) && checkBoxX.Checked)
				{
					this.ConfirmType = 1;
				}
				if ("关闭".Equals(text) && checkBoxX.Checked)
				{
					this.ConfirmType = 0;
				}
				Config config = new Config();
				config.Id = IdWorkerUtils.Instance.NextId();
				config.Group = "device";
				config.TenantId = Global.Instance.Authc.TenantId;
				config.Keys = "meituan_confirm_parameter";
				config.Values = string.Format("{0}", this.ConfirmType);
				try
				{
					using (Database database = Global.Instance.OpenDataBase)
					{
						using (ITransaction transaction = database.GetTransaction())
						{
							database.Save<Config>(config);
							transaction.Complete();
						}
					}
					// The reload lets GlobalConfigBoolValue in DoHandQuery see the new auto-accept
					// value.
					Global.Instance.ReloadConfig("device");
					if (this.ConfirmType == 1)
					{
						this.ShowToastNotify(this, "开启自动接单");
					}
					else
					{
						this.ShowToastNotify(this, "关闭自动接单");
					}
				}
				catch (Exception ex)
				{
					string text2 = "美团外卖参数更新异常";
					this.LOGGER.Error(ex, text2);
				}
			}
		}

		/// <summary>
		/// Pushes the order count to the Waimai menu tile through the message center. The count is
		/// sent as a decimal badge value.
		/// </summary>
		public void sendNewView(int orderCount)
		{
			MsgEvent.Send("msgCenter", new MsgEntity
			{
				Subject = "menutitle:notify",
				SubSubject = ModuleKeyCode.美团外卖.ToString(),
				Operate = MsgEntityOperate.发布,
				Data = new Tuple<ModuleKeyCode, MenuTileNotifyType, string>(ModuleKeyCode.美团外卖, MenuTileNotifyType.数量, string.Format("{0}", orderCount))
			}, null);
		}

		/// <summary>
		/// Sets the picker to the start of today or yesterday. Any other tag keeps the picked date,
		/// and the query still runs from page 1.
		/// </summary>
		private void btn_time_Click(object sender, EventArgs e)
		{
			ButtonX buttonX = sender as ButtonX;
			string tag = buttonX.Tag as string;
			unchecked
			{
				if (tag == "today")
				{
					this.dateInputPicker.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
				}
				else
				{
					if (tag == "yesterday")
					{
						this.dateInputPicker.Value = DateTime.Parse(DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd"));
					}
				}
				this.DoQuery(1, this.pagerControl2.RowsPerPage);
			}
		}

		/// <summary>
		/// The status tag chooses the Type sent with the history request: 0 for all, 1 for
		/// cancelled, 2 for refunded. The query then restarts at page 1.
		/// </summary>
		private void cbstatus_change_click(object sender, EventArgs e)
		{
			CheckBoxX checkBoxX = sender as CheckBoxX;
			string text = checkBoxX.Tag as string;
			unchecked
			{
				if ("全部".Equals(text))
				{
					this.orderType = 0;
				}
				if ("已取消".Equals(text))
				{
					this.orderType = 1;
				}
				if ("已退单".Equals(text))
				{
					this.orderType = 2;
				}
				this.DoQuery(1, this.pagerControl2.RowsPerPage);
			}
		}

		private void miniToolStrip_RefreshItems(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Binding takes two steps. The store is saved on the platform first, and only then is a
		/// mapping link requested and shown in a dialog. A failure at either step shows that step's
		/// message.
		/// </summary>
		private void btn_bindStore(object sender, EventArgs e)
		{
			try
			{
				Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreSaveResponse>> tuple = OtherWaiMaiUtils.MeiTuanStoreSave(new MeiTuanStoreSaveRequest
				{
					StoreId = Global.Instance.BusinessPlanLog.StoreId
				});
				if (tuple.Item1)
				{
					Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapUrlResponse>> tuple2 = OtherWaiMaiUtils.MeiTuanStoreMapUrl(new MeiTuanStoreMapUrlRequest
					{
						StoreId = Global.Instance.BusinessPlanLog.StoreId,
						BusinessId = "2"
					});
					if (tuple2.Item1)
					{
						this.ShowToastNotify(this, tuple2.Item2);
						WaiMaiBindForm waiMaiBindForm = new WaiMaiBindForm(tuple2.Item3.Data.Url);
						waiMaiBindForm.ShowDialog();
					}
					else
					{
						this.ShowToastNotify(this, tuple2.Item2);
					}
				}
				else
				{
					this.ShowToastNotify(this, tuple.Item2);
				}
			}
			catch (Exception ex)
			{
				this.ShowToastNotify(this, "美团绑定链接生成失败!");
				this.LOGGER.Error(ex, "美团绑定链接生成失败");
			}
		}

		/// <summary>
		/// Unbinding requests a release link with the same business id used for binding and opens
		/// it in the same dialog.
		/// </summary>
		private void btn_unbindStore(object sender, EventArgs e)
		{
			try
			{
				Tuple<bool, string, OtherWaiMaiEntityResponse<MeiTuanStoreMapRelaseUrlResponse>> tuple = OtherWaiMaiUtils.MeiTuanStoreMapRelaseUrl(new MeiTuanStoreMapRelaseUrlRequest
				{
					StoreId = Global.Instance.BusinessPlanLog.StoreId,
					BusinessId = "2"
				});
				if (tuple.Item1)
				{
					this.ShowToastNotify(this, tuple.Item2);
					WaiMaiBindForm waiMaiBindForm = new WaiMaiBindForm(tuple.Item3.Data.Url);
					waiMaiBindForm.ShowDialog();
				}
				else
				{
					this.ShowToastNotify(this, tuple.Item2);
				}
			}
			catch (Exception ex)
			{
				this.ShowToastNotify(this, "美团解绑链接生成失败!");
				this.LOGGER.Error(ex, "美团解绑链接生成失败");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.doubleBufferPanelX2 = new DoubleBufferPanelX();
			this.doubleBufferPanelX3 = new DoubleBufferPanelX();
			this.superTabControl1 = new SuperTabControl();
			this.superTabControlPanel1 = new SuperTabControlPanel();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.doubleBufferPanelX4 = new DoubleBufferPanelX();
			this.buttonX5 = new ButtonX();
			this.buttonX6 = new ButtonX();
			this.superTabItem1 = new SuperTabItem();
			this.superTabControlPanel2 = new SuperTabControlPanel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.doubleBufferPanelX6 = new DoubleBufferPanelX();
			this.pagerControl2 = new PagerControl();
			this.doubleBufferPanelX5 = new DoubleBufferPanelX();
			this.checkBoxX2 = new CheckBoxX();
			this.checkBoxX1 = new CheckBoxX();
			this.buttonX1 = new ButtonX();
			this.buttonX2 = new ButtonX();
			this.labelX3 = new LabelX();
			this.checkBoxX0 = new CheckBoxX();
			this.dateInputPicker = new DatePicker();
			this.ButtonOk = new ButtonX();
			this.superTabItem2 = new SuperTabItem();
			this.doubleBufferPanelX1 = new DoubleBufferPanelX();
			this.buttonX7 = new ButtonX();
			this.buttonX4 = new ButtonX();
			this.buttonX3 = new ButtonX();
			this.labelX9 = new LabelX();
			this.labelX8 = new LabelX();
			this.openTimeLabelX = new LabelX();
			this.radioButtonClose = new CheckBoxX();
			this.labelX7 = new LabelX();
			this.radioButtonOpen = new CheckBoxX();
			this.isOpenLabelX = new LabelX();
			this.labelX4 = new LabelX();
			this.StoreNameLabelX = new LabelX();
			this.labelX1 = new LabelX();
			this.controlBox1 = new ControlBox();
			this.buttonX8 = new ButtonX();
			this.buttonX9 = new ButtonX();
			this.doubleBufferPanelX2.SuspendLayout();
			this.doubleBufferPanelX3.SuspendLayout();
			((ISupportInitialize)this.superTabControl1).BeginInit();
			this.superTabControl1.SuspendLayout();
			this.superTabControlPanel1.SuspendLayout();
			this.doubleBufferPanelX4.SuspendLayout();
			this.superTabControlPanel2.SuspendLayout();
			this.doubleBufferPanelX6.SuspendLayout();
			this.doubleBufferPanelX5.SuspendLayout();
			this.doubleBufferPanelX1.SuspendLayout();
			base.SuspendLayout();
			this.doubleBufferPanelX2.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX3);
			this.doubleBufferPanelX2.Controls.Add(this.doubleBufferPanelX1);
			this.doubleBufferPanelX2.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX2.Dock = DockStyle.Fill;
			this.doubleBufferPanelX2.Location = new Point(0, 32);
			this.doubleBufferPanelX2.Name = "doubleBufferPanelX2";
			this.doubleBufferPanelX2.Size = new Size(1024, 736);
			this.doubleBufferPanelX2.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX2.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX2.Style.GradientAngle = 90;
			this.doubleBufferPanelX2.TabIndex = 261;
			this.doubleBufferPanelX3.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX3.Controls.Add(this.superTabControl1);
			this.doubleBufferPanelX3.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX3.Dock = DockStyle.Fill;
			this.doubleBufferPanelX3.Location = new Point(0, 0);
			this.doubleBufferPanelX3.Name = "doubleBufferPanelX3";
			this.doubleBufferPanelX3.Size = new Size(745, 736);
			this.doubleBufferPanelX3.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX3.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX3.Style.GradientAngle = 90;
			this.doubleBufferPanelX3.TabIndex = 262;
			this.superTabControl1.BackColor = Color.White;
			this.superTabControl1.ControlBox.CloseBox.Name = "";
			this.superTabControl1.ControlBox.MenuBox.Name = "";
			this.superTabControl1.ControlBox.Name = "";
			this.superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[]
			{
				this.superTabControl1.ControlBox.MenuBox,
				this.superTabControl1.ControlBox.CloseBox
			});
			this.superTabControl1.Controls.Add(this.superTabControlPanel1);
			this.superTabControl1.Controls.Add(this.superTabControlPanel2);
			this.superTabControl1.Dock = DockStyle.Fill;
			this.superTabControl1.Font = new Font("宋体", 15f);
			this.superTabControl1.ForeColor = Color.Black;
			this.superTabControl1.Location = new Point(0, 0);
			this.superTabControl1.Name = "superTabControl1";
			this.superTabControl1.ReorderTabsEnabled = true;
			this.superTabControl1.SelectedTabFont = new Font("宋体", 14f, FontStyle.Bold);
			this.superTabControl1.SelectedTabIndex = 0;
			this.superTabControl1.Size = new Size(745, 736);
			this.superTabControl1.TabFont = new Font("宋体", 14f);
			this.superTabControl1.TabIndex = 251;
			this.superTabControl1.Tabs.AddRange(new BaseItem[]
			{
				this.superTabItem1,
				this.superTabItem2
			});
			this.superTabControl1.TabStyle = eSuperTabStyle.VisualStudio2008Dock;
			this.superTabControl1.Text = "superTabControl1";
			this.superTabControlPanel1.Controls.Add(this.tableLayoutPanel1);
			this.superTabControlPanel1.Controls.Add(this.doubleBufferPanelX4);
			this.superTabControlPanel1.Dock = DockStyle.Fill;
			this.superTabControlPanel1.Location = new Point(0, 34);
			this.superTabControlPanel1.Name = "superTabControlPanel1";
			this.superTabControlPanel1.Size = new Size(745, 702);
			this.superTabControlPanel1.TabIndex = 1;
			this.superTabControlPanel1.TabItem = this.superTabItem1;
			this.tableLayoutPanel1.AutoScroll = true;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 47);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.Size = new Size(745, 655);
			this.tableLayoutPanel1.TabIndex = 305;
			this.doubleBufferPanelX4.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX4.Controls.Add(this.buttonX5);
			this.doubleBufferPanelX4.Controls.Add(this.buttonX6);
			this.doubleBufferPanelX4.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX4.Dock = DockStyle.Top;
			this.doubleBufferPanelX4.Location = new Point(0, 0);
			this.doubleBufferPanelX4.Name = "doubleBufferPanelX4";
			this.doubleBufferPanelX4.Size = new Size(745, 47);
			this.doubleBufferPanelX4.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX4.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX4.Style.GradientAngle = 90;
			this.doubleBufferPanelX4.TabIndex = 249;
			this.buttonX5.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX5.BackColor = Color.DodgerBlue;
			this.buttonX5.ColorTable = eButtonColor.BlueOrb;
			this.buttonX5.Cursor = Cursors.Hand;
			this.buttonX5.Dock = DockStyle.Fill;
			this.buttonX5.FadeEffect = false;
			this.buttonX5.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX5.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX5.Location = new Point(0, 0);
			this.buttonX5.Name = "buttonX5";
			this.buttonX5.Size = new Size(745, 47);
			this.buttonX5.TabIndex = 226;
			this.buttonX5.Tag = "query";
			this.buttonX5.Text = "手动刷新";
			this.buttonX5.TextColor = Color.White;
			this.buttonX5.Click += this.btn_getHandOrder;
			this.buttonX6.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX6.BackColor = Color.Red;
			this.buttonX6.ColorTable = eButtonColor.BlueOrb;
			this.buttonX6.Cursor = Cursors.Hand;
			this.buttonX6.FadeEffect = false;
			this.buttonX6.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX6.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX6.Location = new Point(937, 47);
			this.buttonX6.Name = "buttonX6";
			this.buttonX6.Size = new Size(85, 45);
			this.buttonX6.TabIndex = 236;
			this.buttonX6.Tag = "exit";
			this.buttonX6.Text = "退出";
			this.buttonX6.TextColor = Color.White;
			this.superTabItem1.AttachedControl = this.superTabControlPanel1;
			this.superTabItem1.GlobalItem = false;
			this.superTabItem1.Name = "superTabItem1";
			this.superTabItem1.Tag = "superTabItem1";
			this.superTabItem1.Text = "待处理订单";
			this.superTabItem1.Click += this.tab_onclick;
			this.superTabControlPanel2.Controls.Add(this.tableLayoutPanel2);
			this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX6);
			this.superTabControlPanel2.Controls.Add(this.doubleBufferPanelX5);
			this.superTabControlPanel2.Dock = DockStyle.Fill;
			this.superTabControlPanel2.Location = new Point(0, 34);
			this.superTabControlPanel2.Name = "superTabControlPanel2";
			this.superTabControlPanel2.Size = new Size(745, 702);
			this.superTabControlPanel2.TabIndex = 0;
			this.superTabControlPanel2.TabItem = this.superTabItem2;
			this.tableLayoutPanel2.AutoScroll = true;
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(0, 93);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 5;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel2.Size = new Size(745, 572);
			this.tableLayoutPanel2.TabIndex = 306;
			this.doubleBufferPanelX6.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX6.Controls.Add(this.pagerControl2);
			this.doubleBufferPanelX6.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX6.Dock = DockStyle.Bottom;
			this.doubleBufferPanelX6.Location = new Point(0, 665);
			this.doubleBufferPanelX6.Name = "doubleBufferPanelX6";
			this.doubleBufferPanelX6.Size = new Size(745, 37);
			this.doubleBufferPanelX6.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX6.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX6.Style.GradientAngle = 90;
			this.doubleBufferPanelX6.TabIndex = 321;
			this.pagerControl2.AutoScroll = true;
			this.pagerControl2.BackColor = Color.FromArgb(194, 217, 247);
			this.pagerControl2.CurrentPage = 1;
			this.pagerControl2.Font = new Font("宋体", 12f);
			this.pagerControl2.ForeFont = new Font("宋体", 14.5f);
			this.pagerControl2.Location = new Point(0, 0);
			this.pagerControl2.Margin = new Padding(5);
			this.pagerControl2.Name = "pagerControl2";
			this.pagerControl2.RecordCount = 0;
			this.pagerControl2.RowsPerPage = 5;
			this.pagerControl2.Size = new Size(740, 42);
			this.pagerControl2.TabIndex = 320;
			this.pagerControl2.TotalPage = 0;
			this.pagerControl2.PageChangeWithObject += this.OnQueryPageChangeWithObject;
			this.doubleBufferPanelX5.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX5.Controls.Add(this.checkBoxX2);
			this.doubleBufferPanelX5.Controls.Add(this.checkBoxX1);
			this.doubleBufferPanelX5.Controls.Add(this.buttonX1);
			this.doubleBufferPanelX5.Controls.Add(this.buttonX2);
			this.doubleBufferPanelX5.Controls.Add(this.labelX3);
			this.doubleBufferPanelX5.Controls.Add(this.checkBoxX0);
			this.doubleBufferPanelX5.Controls.Add(this.dateInputPicker);
			this.doubleBufferPanelX5.Controls.Add(this.ButtonOk);
			this.doubleBufferPanelX5.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX5.Dock = DockStyle.Top;
			this.doubleBufferPanelX5.Location = new Point(0, 0);
			this.doubleBufferPanelX5.Name = "doubleBufferPanelX5";
			this.doubleBufferPanelX5.Size = new Size(745, 93);
			this.doubleBufferPanelX5.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX5.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX5.Style.GradientAngle = 90;
			this.doubleBufferPanelX5.TabIndex = 245;
			this.checkBoxX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.checkBoxX2.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			this.checkBoxX2.Font = new Font("宋体", 14.5f);
			this.checkBoxX2.Location = new Point(277, 8);
			this.checkBoxX2.Name = "checkBoxX2";
			this.checkBoxX2.Size = new Size(95, 33);
			this.checkBoxX2.Style = eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxX2.TabIndex = 304;
			this.checkBoxX2.Tag = "已退单";
			this.checkBoxX2.Text = "已退单";
			this.checkBoxX2.Click += this.cbstatus_change_click;
			this.checkBoxX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.checkBoxX1.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			this.checkBoxX1.Font = new Font("宋体", 14.5f);
			this.checkBoxX1.Location = new Point(186, 8);
			this.checkBoxX1.Name = "checkBoxX1";
			this.checkBoxX1.Size = new Size(85, 33);
			this.checkBoxX1.Style = eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxX1.TabIndex = 303;
			this.checkBoxX1.Tag = "已取消";
			this.checkBoxX1.Text = "已取消";
			this.checkBoxX1.Click += this.cbstatus_change_click;
			this.buttonX1.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX1.BackColor = Color.SkyBlue;
			this.buttonX1.ColorTable = eButtonColor.BlueOrb;
			this.buttonX1.Cursor = Cursors.Hand;
			this.buttonX1.FadeEffect = false;
			this.buttonX1.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX1.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX1.Location = new Point(305, 44);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.Size = new Size(85, 45);
			this.buttonX1.TabIndex = 301;
			this.buttonX1.Tag = "today";
			this.buttonX1.Text = "今天";
			this.buttonX1.TextColor = Color.White;
			this.buttonX1.Click += this.btn_time_Click;
			this.buttonX2.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX2.BackColor = Color.Gray;
			this.buttonX2.ColorTable = eButtonColor.BlueOrb;
			this.buttonX2.Cursor = Cursors.Hand;
			this.buttonX2.FadeEffect = false;
			this.buttonX2.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX2.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX2.Location = new Point(391, 44);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new Size(85, 45);
			this.buttonX2.TabIndex = 302;
			this.buttonX2.Tag = "yesterday";
			this.buttonX2.Text = "昨天";
			this.buttonX2.TextColor = Color.White;
			this.buttonX2.Click += this.btn_time_Click;
			this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX3.Font = new Font("宋体", 14.5f);
			this.labelX3.Location = new Point(0, 8);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new Size(98, 30);
			this.labelX3.TabIndex = 300;
			this.labelX3.Text = "订单状态:";
			this.labelX3.WordWrap = true;
			this.checkBoxX0.BackgroundStyle.CornerType = eCornerType.Square;
			this.checkBoxX0.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			this.checkBoxX0.Checked = true;
			this.checkBoxX0.CheckState = CheckState.Checked;
			this.checkBoxX0.CheckValue = "Y";
			this.checkBoxX0.Font = new Font("宋体", 14.5f);
			this.checkBoxX0.Location = new Point(104, 8);
			this.checkBoxX0.Name = "checkBoxX0";
			this.checkBoxX0.Size = new Size(76, 33);
			this.checkBoxX0.Style = eDotNetBarStyle.StyleManagerControlled;
			this.checkBoxX0.TabIndex = 296;
			this.checkBoxX0.Tag = "全部";
			this.checkBoxX0.Text = "全部";
			this.checkBoxX0.Click += this.cbstatus_change_click;
			this.dateInputPicker.CustomFormat = "yyyy-MM-dd";
			this.dateInputPicker.Font = new Font("宋体", 15f);
			this.dateInputPicker.Format = DateTimePickerFormat.Custom;
			this.dateInputPicker.HeaderColor = Color.Empty;
			this.dateInputPicker.Location = new Point(3, 54);
			this.dateInputPicker.Name = "dateInputPicker";
			this.dateInputPicker.Size = new Size(200, 30);
			this.dateInputPicker.TabIndex = 0;
			this.ButtonOk.AccessibleRole = AccessibleRole.RadioButton;
			this.ButtonOk.BackColor = Color.DodgerBlue;
			this.ButtonOk.ColorTable = eButtonColor.BlueOrb;
			this.ButtonOk.Cursor = Cursors.Hand;
			this.ButtonOk.FadeEffect = false;
			this.ButtonOk.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.ButtonOk.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.ButtonOk.Location = new Point(218, 44);
			this.ButtonOk.Name = "ButtonOk";
			this.ButtonOk.Size = new Size(85, 45);
			this.ButtonOk.TabIndex = 226;
			this.ButtonOk.Tag = "query";
			this.ButtonOk.Text = "查询";
			this.ButtonOk.TextColor = Color.White;
			this.ButtonOk.Click += this.btn_query;
			this.superTabItem2.AttachedControl = this.superTabControlPanel2;
			this.superTabItem2.GlobalItem = false;
			this.superTabItem2.Name = "superTabItem2";
			this.superTabItem2.Tag = "superTabItem2";
			this.superTabItem2.Text = "历史订单";
			this.superTabItem2.Click += this.tab_onclick;
			this.doubleBufferPanelX1.CanvasColor = SystemColors.Control;
			this.doubleBufferPanelX1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.doubleBufferPanelX1.Controls.Add(this.buttonX8);
			this.doubleBufferPanelX1.Controls.Add(this.buttonX9);
			this.doubleBufferPanelX1.Controls.Add(this.buttonX7);
			this.doubleBufferPanelX1.Controls.Add(this.buttonX4);
			this.doubleBufferPanelX1.Controls.Add(this.buttonX3);
			this.doubleBufferPanelX1.Controls.Add(this.labelX9);
			this.doubleBufferPanelX1.Controls.Add(this.labelX8);
			this.doubleBufferPanelX1.Controls.Add(this.openTimeLabelX);
			this.doubleBufferPanelX1.Controls.Add(this.radioButtonClose);
			this.doubleBufferPanelX1.Controls.Add(this.labelX7);
			this.doubleBufferPanelX1.Controls.Add(this.radioButtonOpen);
			this.doubleBufferPanelX1.Controls.Add(this.isOpenLabelX);
			this.doubleBufferPanelX1.Controls.Add(this.labelX4);
			this.doubleBufferPanelX1.Controls.Add(this.StoreNameLabelX);
			this.doubleBufferPanelX1.Controls.Add(this.labelX1);
			this.doubleBufferPanelX1.DisabledBackColor = Color.Empty;
			this.doubleBufferPanelX1.Dock = DockStyle.Right;
			this.doubleBufferPanelX1.Location = new Point(745, 0);
			this.doubleBufferPanelX1.Name = "doubleBufferPanelX1";
			this.doubleBufferPanelX1.Size = new Size(279, 736);
			this.doubleBufferPanelX1.Style.Alignment = StringAlignment.Center;
			this.doubleBufferPanelX1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			this.doubleBufferPanelX1.Style.Border = eBorderType.SingleLine;
			this.doubleBufferPanelX1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.doubleBufferPanelX1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.doubleBufferPanelX1.Style.GradientAngle = 90;
			this.doubleBufferPanelX1.TabIndex = 258;
			this.buttonX7.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX7.BackColor = Color.Red;
			this.buttonX7.ColorTable = eButtonColor.BlueOrb;
			this.buttonX7.Cursor = Cursors.Hand;
			this.buttonX7.FadeEffect = false;
			this.buttonX7.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX7.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX7.Location = new Point(139, 298);
			this.buttonX7.Name = "buttonX7";
			this.buttonX7.Size = new Size(120, 45);
			this.buttonX7.TabIndex = 306;
			this.buttonX7.Tag = "query";
			this.buttonX7.Text = "门店休息";
			this.buttonX7.TextColor = Color.White;
			this.buttonX7.Click += this.btn_closeStore;
			this.buttonX4.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX4.BackColor = Color.ForestGreen;
			this.buttonX4.ColorTable = eButtonColor.BlueOrb;
			this.buttonX4.Cursor = Cursors.Hand;
			this.buttonX4.FadeEffect = false;
			this.buttonX4.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX4.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX4.Location = new Point(9, 298);
			this.buttonX4.Name = "buttonX4";
			this.buttonX4.Size = new Size(120, 45);
			this.buttonX4.TabIndex = 305;
			this.buttonX4.Tag = "query";
			this.buttonX4.Text = "门店营业";
			this.buttonX4.TextColor = Color.White;
			this.buttonX4.Click += this.btn_openStore;
			this.buttonX3.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX3.BackColor = Color.Maroon;
			this.buttonX3.ColorTable = eButtonColor.BlueOrb;
			this.buttonX3.Cursor = Cursors.Hand;
			this.buttonX3.FadeEffect = false;
			this.buttonX3.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX3.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX3.Location = new Point(12, 499);
			this.buttonX3.Name = "buttonX3";
			this.buttonX3.Size = new Size(261, 45);
			this.buttonX3.TabIndex = 304;
			this.buttonX3.Tag = "query";
			this.buttonX3.Text = "关闭页面";
			this.buttonX3.TextColor = Color.White;
			this.buttonX3.Click += this.btn_close;
			this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX9.Font = new Font("宋体", 14.5f);
			this.labelX9.ForeColor = Color.Blue;
			this.labelX9.Location = new Point(6, 463);
			this.labelX9.Name = "labelX9";
			this.labelX9.Size = new Size(98, 30);
			this.labelX9.TabIndex = 303;
			this.labelX9.Text = "自动接单:";
			this.labelX9.WordWrap = true;
			this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX8.Font = new Font("宋体", 14.5f);
			this.labelX8.ForeColor = Color.Red;
			this.labelX8.Location = new Point(9, 373);
			this.labelX8.Name = "labelX8";
			this.labelX8.Size = new Size(267, 84);
			this.labelX8.TabIndex = 302;
			this.labelX8.Text = "温馨提示:有新的订单,超过5分钟不处理,系统会自动退单,门店也会进入未营业状态。";
			this.labelX8.WordWrap = true;
			this.openTimeLabelX.BackgroundStyle.CornerType = eCornerType.Square;
			this.openTimeLabelX.Font = new Font("宋体", 14.5f);
			this.openTimeLabelX.Location = new Point(6, 242);
			this.openTimeLabelX.Name = "openTimeLabelX";
			this.openTimeLabelX.Size = new Size(267, 30);
			this.openTimeLabelX.TabIndex = 301;
			this.openTimeLabelX.Text = "查询中....";
			this.openTimeLabelX.WordWrap = true;
			this.radioButtonClose.BackgroundStyle.CornerType = eCornerType.Square;
			this.radioButtonClose.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			this.radioButtonClose.Font = new Font("宋体", 14.5f);
			this.radioButtonClose.Location = new Point(191, 460);
			this.radioButtonClose.Name = "radioButtonClose";
			this.radioButtonClose.Size = new Size(83, 33);
			this.radioButtonClose.Style = eDotNetBarStyle.StyleManagerControlled;
			this.radioButtonClose.TabIndex = 299;
			this.radioButtonClose.Tag = "关闭";
			this.radioButtonClose.Text = "关闭";
			this.radioButtonClose.TextColor = Color.FromArgb(64, 64, 64);
			this.radioButtonClose.CheckedChanged += this.cb_change_click;
			this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX7.Font = new Font("宋体", 14.5f);
			this.labelX7.ForeColor = Color.DodgerBlue;
			this.labelX7.Location = new Point(6, 206);
			this.labelX7.Name = "labelX7";
			this.labelX7.Size = new Size(98, 30);
			this.labelX7.TabIndex = 300;
			this.labelX7.Text = "营业时间:";
			this.labelX7.WordWrap = true;
			this.radioButtonOpen.BackgroundStyle.CornerType = eCornerType.Square;
			this.radioButtonOpen.CheckBoxStyle = eCheckBoxStyle.RadioButton;
			this.radioButtonOpen.Font = new Font("宋体", 14.5f);
			this.radioButtonOpen.Location = new Point(110, 460);
			this.radioButtonOpen.Name = "radioButtonOpen";
			this.radioButtonOpen.Size = new Size(72, 33);
			this.radioButtonOpen.Style = eDotNetBarStyle.StyleManagerControlled;
			this.radioButtonOpen.TabIndex = 297;
			this.radioButtonOpen.Tag = "开启";
			this.radioButtonOpen.Text = "开启";
			this.radioButtonOpen.TextColor = Color.Red;
			this.radioButtonOpen.CheckedChanged += this.cb_change_click;
			this.isOpenLabelX.BackgroundStyle.CornerType = eCornerType.Square;
			this.isOpenLabelX.Font = new Font("宋体", 14.5f);
			this.isOpenLabelX.Location = new Point(6, 165);
			this.isOpenLabelX.Name = "isOpenLabelX";
			this.isOpenLabelX.Size = new Size(267, 30);
			this.isOpenLabelX.TabIndex = 299;
			this.isOpenLabelX.Text = "查询中....";
			this.isOpenLabelX.WordWrap = true;
			this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX4.Font = new Font("宋体", 14.5f);
			this.labelX4.ForeColor = Color.DodgerBlue;
			this.labelX4.Location = new Point(6, 129);
			this.labelX4.Name = "labelX4";
			this.labelX4.Size = new Size(98, 30);
			this.labelX4.TabIndex = 298;
			this.labelX4.Text = "营业状态:";
			this.labelX4.WordWrap = true;
			this.StoreNameLabelX.BackgroundStyle.CornerType = eCornerType.Square;
			this.StoreNameLabelX.Font = new Font("宋体", 14.5f);
			this.StoreNameLabelX.Location = new Point(6, 39);
			this.StoreNameLabelX.Name = "StoreNameLabelX";
			this.StoreNameLabelX.Size = new Size(267, 30);
			this.StoreNameLabelX.TabIndex = 297;
			this.StoreNameLabelX.Text = "查询中....";
			this.StoreNameLabelX.WordWrap = true;
			this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX1.Font = new Font("宋体", 14.5f);
			this.labelX1.ForeColor = Color.DodgerBlue;
			this.labelX1.Location = new Point(6, 3);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new Size(176, 30);
			this.labelX1.TabIndex = 296;
			this.labelX1.Text = "美团店铺:";
			this.labelX1.WordWrap = true;
			this.controlBox1.BackColor = Color.FromArgb(187, 175, 167);
			this.controlBox1.CloseBox = true;
			this.controlBox1.Dock = DockStyle.Top;
			this.controlBox1.ForeColor = Color.White;
			this.controlBox1.Location = new Point(0, 0);
			this.controlBox1.Margin = new Padding(0);
			this.controlBox1.MessageCenterStatus = false;
			this.controlBox1.MinimizeBox = true;
			this.controlBox1.Name = "controlBox1";
			this.controlBox1.NetworkStatus = false;
			this.controlBox1.NewForeColor = Color.White;
			this.controlBox1.SettingsBox = false;
			this.controlBox1.ShowApplicationVersion = true;
			this.controlBox1.ShowKeyboard = false;
			this.controlBox1.ShowLockScreen = false;
			this.controlBox1.ShowMessageCenter = false;
			this.controlBox1.ShowNetworkStatus = false;
			this.controlBox1.ShowQrCode = false;
			this.controlBox1.Size = new Size(1024, 32);
			this.controlBox1.TabIndex = 3;
			this.controlBox1.CloseClick += this.OnControlBoxCloseClick;
			this.controlBox1.MinimizedClick += this.OnControlBoxMinClick;
			this.buttonX8.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX8.BackColor = Color.Red;
			this.buttonX8.ColorTable = eButtonColor.BlueOrb;
			this.buttonX8.Cursor = Cursors.Hand;
			this.buttonX8.FadeEffect = false;
			this.buttonX8.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX8.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX8.Location = new Point(139, 75);
			this.buttonX8.Name = "buttonX8";
			this.buttonX8.Size = new Size(120, 45);
			this.buttonX8.TabIndex = 308;
			this.buttonX8.Tag = "query";
			this.buttonX8.Text = "美团解绑";
			this.buttonX8.TextColor = Color.White;
			this.buttonX8.Click += this.btn_unbindStore;
			this.buttonX9.AccessibleRole = AccessibleRole.RadioButton;
			this.buttonX9.BackColor = Color.ForestGreen;
			this.buttonX9.ColorTable = eButtonColor.BlueOrb;
			this.buttonX9.Cursor = Cursors.Hand;
			this.buttonX9.FadeEffect = false;
			this.buttonX9.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.buttonX9.HotTrackingStyle = eHotTrackingStyle.Glow;
			this.buttonX9.Location = new Point(9, 75);
			this.buttonX9.Name = "buttonX9";
			this.buttonX9.Size = new Size(120, 45);
			this.buttonX9.TabIndex = 307;
			this.buttonX9.Tag = "query";
			this.buttonX9.Text = "美团绑定";
			this.buttonX9.TextColor = Color.White;
			this.buttonX9.Click += this.btn_bindStore;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(1024, 768);
			base.Controls.Add(this.doubleBufferPanelX2);
			base.Controls.Add(this.controlBox1);
			base.Name = "MeituanForm";
			this.Text = "MeituanForm";
			base.WindowState = FormWindowState.Maximized;
			this.doubleBufferPanelX2.ResumeLayout(false);
			this.doubleBufferPanelX3.ResumeLayout(false);
			((ISupportInitialize)this.superTabControl1).EndInit();
			this.superTabControl1.ResumeLayout(false);
			this.superTabControlPanel1.ResumeLayout(false);
			this.doubleBufferPanelX4.ResumeLayout(false);
			this.superTabControlPanel2.ResumeLayout(false);
			this.doubleBufferPanelX6.ResumeLayout(false);
			this.doubleBufferPanelX5.ResumeLayout(false);
			this.doubleBufferPanelX1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// History filter sent as the request Type. It is set by the status radio boxes.
		/// </summary>
		private int orderType;

		/// <summary>
		/// Active tab: 0 for pending, 1 for history. The order handlers use it to decide which list
		/// to reload.
		/// </summary>
		private int SelectType;

		private bool generalQuerying;

		private bool handleQuerying;

		private bool isBudanFlag;

		private static Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Auto-accept setting as saved to config: 1 for on, 0 for off.
		/// </summary>
		private int ConfirmType;

		private IContainer components;

		private ControlBox controlBox1;

		private DoubleBufferPanelX doubleBufferPanelX2;

		private DoubleBufferPanelX doubleBufferPanelX3;

		private DoubleBufferPanelX doubleBufferPanelX1;

		private ButtonX buttonX3;

		private LabelX labelX9;

		private LabelX labelX8;

		private LabelX openTimeLabelX;

		private CheckBoxX radioButtonClose;

		private LabelX labelX7;

		private CheckBoxX radioButtonOpen;

		private LabelX isOpenLabelX;

		private LabelX labelX4;

		private LabelX StoreNameLabelX;

		private LabelX labelX1;

		private SuperTabControl superTabControl1;

		private SuperTabControlPanel superTabControlPanel1;

		private DoubleBufferPanelX doubleBufferPanelX4;

		private ButtonX buttonX5;

		private ButtonX buttonX6;

		private SuperTabItem superTabItem1;

		private SuperTabControlPanel superTabControlPanel2;

		private DoubleBufferPanelX doubleBufferPanelX5;

		private ButtonX buttonX1;

		private ButtonX buttonX2;

		private LabelX labelX3;

		private CheckBoxX checkBoxX0;

		private DatePicker dateInputPicker;

		private ButtonX ButtonOk;

		private SuperTabItem superTabItem2;

		private TableLayoutPanel tableLayoutPanel1;

		private CheckBoxX checkBoxX2;

		private CheckBoxX checkBoxX1;

		private TableLayoutPanel tableLayoutPanel2;

		private ButtonX buttonX7;

		private ButtonX buttonX4;

		private PagerControl pagerControl2;

		private DoubleBufferPanelX doubleBufferPanelX6;

		private ButtonX buttonX8;

		private ButtonX buttonX9;
	}
}
