/*
 * Looks up a customer by telephone number and returns them with their addresses and tags, newest
 * first, as one tuple. All queries share one connection, which is closed before returning.
 */
using NPoco;
using POSV.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace POSV.WaiMai
{
    public class DeliveryUtils
    {
        /// <summary>
        /// When no customer has that number, Item1 is null and Item2 and Item3 are empty lists
        /// rather than null.
        /// </summary>
        public static Tuple<Visitor,List<VisitorAddress>,List<VisitorTag>> GetVisitor(string telephone)
        {
            Visitor visitor = null;
            List<VisitorAddress> visitorAddress = null;
            List<VisitorTag> visitorTag = null;

            using (IDatabase db = Global.Instance.OpenDataBase)
            {
                visitor = db.FirstOrDefault<Visitor>("where tel = @0", telephone);
                if (visitor != null)
                {
                    // ToList runs each query now, while the connection is still open.
                    visitorAddress = db.Query<VisitorAddress>("where visitorId = @0 order by createDate desc", visitor.Id).ToList();
                    visitorTag = db.Query<VisitorTag>("where visitorId = @0 order by createDate desc", visitor.Id).ToList();
                }
                else
                {
                    visitorAddress = new List<VisitorAddress>();
                    visitorTag = new List<VisitorTag>();
                }
            }

            return new Tuple<Visitor, List<VisitorAddress>, List<VisitorTag>>(visitor,visitorAddress,visitorTag);
            
        }
    }
}
