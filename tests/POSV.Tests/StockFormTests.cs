using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using POSV.Card;
using POSV.Stock;
using Xunit;

namespace POSV.Tests
{
    // The stock forms' own rules, on the forms shown against the cloud stand-in.
    [Collection("pos")]
    public class StockFormTests
    {
        /// <summary>
        /// The shared fixture, kept so the endpoint rows can be pointed back at its port.
        /// </summary>
        private readonly TestPos _pos;

        public StockFormTests(TestPos pos)
        {
            _pos = pos;
        }

        [Fact]
        public void AskGoodsAddFormRefusesATicketWithNoProducts()
        {
            TestPos.OnShift();
            // The ask-goods form reads the store and worker from the plan log, so both are copied
            // in before it is built.
            Global.Instance.BusinessPlanLog.StoreId = Global.Instance.Authc.StoreId;
            Global.Instance.BusinessPlanLog.WorkerNo = Global.Instance.Worker.No;
            using (var form = new AskGoodsAddForm())
            {
                form.Show();
                Application.DoEvents();
                // The ticket number the form generated on load; it must start with "Y".
                var no = ((Control)Field(form, "busNoTextBox")).Text;
                Assert.StartsWith("Y", no);

                // The form refuses on its own: no call reaches the platform (a listener answers any that would).
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                var call = listener.AcceptTcpClientAsync();
                // Any connection that does arrive is closed straight away rather than left
                // hanging.
                call.ContinueWith(t => t.Result.Close());
                TestPos.PointUrlsAt(((IPEndPoint)listener.LocalEndpoint).Port);
                try
                {
                    ((Button)Field(form, "buttonX4")).PerformClick();
                    Application.DoEvents();
                    // No connection within 500 ms means the click never reached the network.
                    Assert.False(call.Wait(500));
                }
                finally
                {
                    listener.Stop();
                    TestPos.PointUrlsAt(_pos.Port);
                }

                Assert.True(form.Visible);
                Assert.DoesNotContain(Tickets(), x => x.No == no);
            }
        }

        [Fact]
        public void DispatchReceiveFormSubtotalsAnUneditedLineAtItsDispatchedMoney()
        {
            TestPos.OnShift();
            // 10 dispatched at a price of 12.50 gives 125.00, the line's Money.
            var ticket = new DispatchTicketResponse { Id = "D1", No = "PS01", AskGoodsNo = "Y01", Money = 125m };
            var line = new DispatchTicketDetailResponse { ProductId = "P1", SpecId = "S1", ProductName = "牛肉", Price = "12.50", AskgoodsAmount = "10", DispatchAmount = "10", Money = "125.00" };
            using (var form = new DispatchTicketReceiveForm(ticket, new List<DispatchTicketDetailResponse> { line }))
            {
                form.Show();
                Application.DoEvents();
                // The receipt sends each row's subtotal as it stands in the grid.
                var row = (GridRow)((SuperGridControl)Field(form, "detailListTable")).PrimaryGrid.Rows[0];
                // The cell text is parsed back to a decimal, which must be the dispatched 125.
                Assert.Equal(125m, POSV.Utils.StringUtils.GetDecimal(row.Cells["subtotalPrice"].Value));
            }
        }

        /// <summary>
        /// Reads a private instance field by name through reflection.
        /// </summary>
        private static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static List<AskgoodsTicketResponse> Tickets()
        {
            var result = StockUtils.AskgoodsTicket(new AskgoodsTicketRequest
            {
                StoreId = Global.Instance.Authc.StoreId, No = "", Status = -1, PageNumber = 1, PageSize = 100,
                StartTime = DateTime.Today.ToString("yyyy-MM-dd 00:00:00"), EndTime = DateTime.Today.ToString("yyyy-MM-dd 23:59:59")
            });
            Assert.True(result.Item1, result.Item2);
            return result.Item7;
        }
    }
}
