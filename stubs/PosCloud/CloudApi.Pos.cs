// Stand-in for the cloud platform's terminal methods: poll code, registration, member notify, licence, worker login.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PosCloud
{
    public partial class CloudApi
    {
        /// <summary>A poll code validates until a terminal registers with it; it hands out the keys that registration activates.</summary>
        private JObject ValidatePollCode(ApiRequest r)
        {
            var code = FindPollCode(r);
            if (code == null)
            {
                return Fail("企业编码或提取密码错误");
            }
            if ((bool)code["used"])
            {
                return Fail("提取密码已使用,请联系管理员重新获取");
            }
            var store = Store.Find("stores", "id", (string)code["storeId"]);
            var pos = IssueKey(code, "pos");
            var card = IssueKey(code, "card");
            return Entity(new JObject
            {
                ["tenantId"] = code["tenantId"],
                ["authCode"] = code["code"],
                ["response"] = new JObject
                {
                    ["storeId"] = store["id"], ["storeNo"] = store["no"], ["storeName"] = store["name"],
                    ["appKey"] = pos["appKey"], ["appSecret"] = pos["appSecret"]
                },
                ["cardAuth"] = new JObject { ["appKey"] = card["appKey"], ["appSecret"] = card["appSecret"] }
            });
        }

        private JObject PosRegister(ApiRequest r)
        {
            var code = FindPollCode(r);
            if (code == null || (bool)code["used"])
            {
                return Fail("提取密码无效或已使用");
            }
            var store = Store.Find("stores", "id", (string)code["storeId"]);
            var terminals = Store.Table("terminals");
            foreach (var old in terminals.OfType<JObject>().Where(x => (string)x["storeId"] == (string)store["id"] && (string)x["posNo"] == (string)code["posNo"]).ToList())
            {
                foreach (JObject key in Store.Table("apiKeys").Where(x => (string)x["posId"] == (string)old["posId"]))
                {
                    key["active"] = false;
                }
                old.Remove();
            }
            var terminal = new JObject
            {
                ["posId"] = NewKey(), ["posNo"] = code["posNo"], ["storeId"] = store["id"], ["tenantId"] = code["tenantId"],
                ["compterName"] = r["compterName"], ["macAddress"] = r["macAddress"],
                ["diskSerialNumber"] = r["diskSerialNumber"], ["cpuSerialNumber"] = r["cpuSerialNumber"],
                ["registerDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["memberNotified"] = false
            };
            terminals.Add(terminal);
            foreach (JObject key in Store.Table("apiKeys").Where(x => (string)x["pollCode"] == (string)code["code"]))
            {
                key["active"] = true;
                key["posId"] = terminal["posId"];
            }
            code["used"] = true;
            Store.Save("terminals");
            Store.Save("apiKeys");
            Store.Save("pollCodes");
            return Entity(new JObject
            {
                ["storeId"] = store["id"], ["storeNo"] = store["no"], ["storeName"] = store["name"],
                ["posNo"] = terminal["posNo"], ["posId"] = terminal["posId"]
            }, "POS注册成功");
        }

        private JObject MemberRegister(ApiRequest r)
        {
            var terminal = Terminal(r);
            terminal["memberNotified"] = true;
            Store.Save("terminals");
            return Entity(null, "会员系统已登记POS" + terminal["posNo"]);
        }

        /// <summary>The store's licence, always run out: CloudStore keeps every store's dueDate in the past, so authDays is below zero.</summary>
        private JObject PosAuth(ApiRequest r)
        {
            var store = TerminalStore(r);
            if (store == null)
            {
                return Fail("门店与终端不符");
            }
            return Entity(new JObject { ["costMode"] = store["costMode"], ["dueDate"] = store["dueDate"], ["authDays"] = AuthDays(store) });
        }

        /// <summary>A worker of the terminal's store, checked against the BCrypt hash; refused while the licence has run out.</summary>
        private JObject ValidateWorker(ApiRequest r)
        {
            var store = TerminalStore(r);
            if (store == null)
            {
                return Fail("门店与终端不符");
            }
            if ((int)store["costMode"] == 0 && AuthDays(store) < 0)
            {
                return Fail("您的POS使用权限已过期,请联系代理商续费!");
            }
            var workerNo = r.Required("workerNo");
            var worker = Store.Table("workers").OfType<JObject>()
                .FirstOrDefault(x => (string)x["no"] == workerNo && ((string)x["storeId"] ?? (string)store["id"]) == (string)store["id"]);
            if (worker == null)
            {
                return Fail("工号不存在");
            }
            if (!BCrypt.Net.BCrypt.Verify(r["passwd"] ?? "", (string)worker["passwd"]))
            {
                return Fail("密码错误");
            }
            var data = (JObject)worker.DeepClone();
            data["store"] = store.DeepClone();
            return Entity(data, "登录成功");
        }

        /// <summary>The terminal's heartbeat: its address, version and signed-in worker.</summary>
        private JObject PosMonitor(ApiRequest r)
        {
            var terminal = Terminal(r);
            terminal["monitor"] = new JObject
            {
                ["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), ["ip"] = r["ip"], ["mac"] = r["mac"],
                ["versionNum"] = r["versionNum"], ["workerNo"] = r["workerNo"]
            };
            Store.Save("terminals");
            return Entity(null);
        }

        private JObject FindPollCode(ApiRequest r)
        {
            var tenantId = r.Required("tenantId");
            var authCode = r.Required("authCode");
            return Store.Table("pollCodes").OfType<JObject>().FirstOrDefault(x => (string)x["tenantId"] == tenantId && (string)x["code"] == authCode);
        }

        private JObject IssueKey(JObject code, string apiType)
        {
            var key = Store.Table("apiKeys").OfType<JObject>().FirstOrDefault(x => (string)x["pollCode"] == (string)code["code"] && (string)x["apiType"] == apiType);
            if (key == null)
            {
                key = new JObject
                {
                    ["appKey"] = NewKey(), ["appSecret"] = NewKey(), ["apiType"] = apiType,
                    ["tenantId"] = code["tenantId"], ["pollCode"] = code["code"], ["active"] = false
                };
                Store.Table("apiKeys").Add(key);
                Store.Save("apiKeys");
            }
            return key;
        }

        private JObject TerminalStore(ApiRequest r)
        {
            var terminal = Terminal(r);
            return r.Required("storeId") == (string)terminal["storeId"] ? Store.Find("stores", "id", (string)terminal["storeId"]) : null;
        }

        private static int AuthDays(JObject store)
        {
            return (DateTime.Parse((string)store["dueDate"]).Date - DateTime.Today).Days;
        }
    }
}
