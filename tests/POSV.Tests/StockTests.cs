using System;
using System.Collections.Generic;
using System.Linq;
using POSV.Card;
using POSV.Stock;
using Xunit;

namespace POSV.Tests
{
    // Stock tickets through StockUtils against the cloud stand-in, on a terminal registered the way the program registers.
    [Collection("pos")]
    public class StockTests
    {
        /// <summary>
        /// The storage into which every stock movement of these tests is booked.
        /// </summary>
        private const string Storage = "70001";
        /// <summary>
        /// Today's bounds in the format the list requests take, fixed when the class is first used.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd 00:00:00");
        private static readonly string Tonight = DateTime.Today.ToString("yyyy-MM-dd 23:59:59");

        private readonly string _storeId;

        public StockTests()
        {
            // The store id set on Global when the fixture registered the terminal.
            _storeId = Global.Instance.Authc.StoreId;
        }

        [Fact]
        public void AskGoodsTicketIsListedShippedReceivedIntoStockThenLostAndCounted()
        {
            var template = StockUtils.AskgoodsTemplate(new AskgoodsTemplateRequest { StoreId = _storeId, PageNumber = 1, PageSize = 20 }).Item7.Single();
            var lines = StockUtils.AskgoodsTemplateDetail(new AskgoodsTemplateDetailRequest { StoreId = _storeId, TicketId = template.Id, PageNumber = 1, PageSize = 100 }).Item7;
            // The time suffix makes the number different from one run to the next, down to the
            // second.
            var no = "Y01" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var add = StockUtils.AskgoodsTicketAdd(new AskgoodsTicketAddRequest
            {
                StoreId = _storeId,
                AskgoodsTicketAdd = new AskgoodsTicketAdd
                {
                    No = no, StoreId = _storeId, SetMan = "00001", TotalMoney = 30m, ProductMoney = 30m,
                    Detail = lines.Take(2).Select(x => new AskgoodsTicketAddDetail { ProductId = x.ProductId, SpecId = x.SpecId, Amount = 3m, Price = 5m, Money = 15m }).ToList()
                }
            });
            Assert.True(add.Item1, add.Item2);

            var ticket = AskgoodsTickets().Single(x => x.No == no);
            // A new ticket is listed with status 0.
            Assert.Equal(0, ticket.Status);
            var detail = StockUtils.AskgoodsDetail(new AskgoodsDetailRequest { StoreId = _storeId, TicketId = ticket.Id, PageNumber = 1, PageSize = 1000 }).Item7;
            Assert.Equal(new[] { "牛肉", "面粉" }, detail.Select(x => x.ProductName));

            // After this status change, a dispatch ticket with status 4 carrying this ask-goods
            // number appears in today's list.
            Assert.True(StockUtils.AskgoodsStatus(new AskgoodsStatusRequest { StoreId = _storeId, TicketId = ticket.Id, Type = 2, Operator = "店长" }).Item1);
            var dispatch = StockUtils.DispatchTicket(new DispatchTicketRequest { StoreId = _storeId, No = "", Status = 4, PageNumber = 1, PageSize = 20, StartTime = Today, EndTime = Tonight })
                .Item7.Single(x => x.AskGoodsNo == no);
            // The stock before receiving, so the checks below do not depend on earlier runs.
            var before = Stock("牛肉");
            var received = StockUtils.DispatchTicketReceive(new DispatchTicketReceiveRequest
            {
                StoreId = _storeId, No = dispatch.No, DispatchId = dispatch.Id, DispatchNo = dispatch.No, StorageId = Storage, ReceiveUser = "店长",
                Detail = detail.Select(x => new DispatchTicketReceive { ProductId = x.ProductId, SpecId = x.SpecId, DispatchAmount = 3m, ReceiveAmount = 3m }).ToList()
            });
            Assert.True(received.Item1, received.Item2);
            // Receiving 3 of each line adds 3 to the beef stock.
            Assert.Equal(before + 3m, Stock("牛肉"));
            // Receiving moves the ask-goods ticket to status 5.
            Assert.Equal(5, AskgoodsTickets().Single(x => x.No == no).Status);

            var loss = StockUtils.AddStoreStorageOutTicket(new StoreStorageInTicketAndDetail
            {
                No = "SO" + no, Type = 1, StorageId = Storage, SetMan = "店长",
                DetailList = new List<StoreStorageInDetail> { new StoreStorageInDetail { ProductId = detail[0].ProductId, SpecId = detail[0].SpecId, Amount = 1m } }
            });
            Assert.True(loss.Item1, loss.Item2);
            // Item3 of the add is the ticket id; status 2 applies the loss of 1, leaving before +
            // 3 - 1.
            Assert.True(StockUtils.ChangeStoreStorageOutTicketStatus(loss.Item3, 2, "店长", null).Item1);
            Assert.Equal(before + 2m, Stock("牛肉"));

            var check = new StockCheckTicketAdd { No = "PD" + no, SetMan = "店长", DetailList = new List<StockCheckTicketAddDetail> { new StockCheckTicketAddDetail { StorageId = Storage, ProductId = detail[0].ProductId, SpecId = detail[0].SpecId } } };
            Assert.True(StockUtils.StockCheckTicketAdd(new StockCheckTicketAddRequest { StoreId = _storeId, StockCheckTicketAdd = check }).Item1);
            // The check ticket opens one uncounted line for the product, whose system amount is
            // the current stock.
            var open = StockUtils.StockUncheckTicketDetail(new StockUncheckTicketDetailRequest { StoreId = _storeId, StorageId = Storage }).Item3.List.Single();
            Assert.Equal(before + 2m, open.SysAmount);
            var count = new StockUncheckTicketDetailUpdate { Id = open.Id, TicketId = open.TicketId, SysAmount = open.SysAmount, CheckAmount = 7m };
            // The count of 7 is recorded against the open line.
            Assert.True(StockUtils.StockUncheckTicketDetailUpdate(new StockUncheckTicketDetailUpdateRequest { StoreId = _storeId, WorkerNo = "00001", DetailList = new List<StockUncheckTicketDetailUpdate> { count } }).Item1);
            Assert.True(StockUtils.StockCheckTicketStatusUpdate(new StockCheckTicketStatusUpdateRequest { StoreId = _storeId, StorageId = Storage, Status = 1, CheckMan = "店长" }).Item1);
            // Closing the check sets the stock to the counted 7, whatever it was before.
            Assert.Equal(7m, Stock("牛肉"));
        }

        [Fact]
        public void AskGoodsTicketWithNoProductsIsRefused()
        {
            var no = "Y01E" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var add = StockUtils.AskgoodsTicketAdd(new AskgoodsTicketAddRequest
            {
                StoreId = _storeId,
                AskgoodsTicketAdd = new AskgoodsTicketAdd { No = no, StoreId = _storeId, SetMan = "00001", Detail = new List<AskgoodsTicketAddDetail>() }
            });
            Assert.False(add.Item1);
            Assert.Equal("请选择原料", add.Item2);
            // A refused ticket must not appear in today's list.
            Assert.DoesNotContain(AskgoodsTickets(), x => x.No == no);
        }

        private List<AskgoodsTicketResponse> AskgoodsTickets()
        {
            // Today's tickets of this store, up to 100, with Status -1 and an empty number as
            // filters.
            return StockUtils.AskgoodsTicket(new AskgoodsTicketRequest { StoreId = _storeId, No = "", Status = -1, PageNumber = 1, PageSize = 100, StartTime = Today, EndTime = Tonight }).Item7;
        }

        private decimal Stock(string keyword)
        {
            var stock = StockUtils.ProductStock(new ProductStockRequest { StoreId = _storeId, StorageId = Storage, GoodsType = -1, Keyword = keyword, PageNumber = 1, PageSize = 20 });
            // Single requires the keyword to match exactly one product in the storage.
            return stock.Item3.List.Single().StockAmount;
        }
    }
}
