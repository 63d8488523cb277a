// Stand-in for the dealer portal's sales services (sale, purchase-order cancellation, CVVG queries): in-memory, for running and testing JalneFen here.
using System;
using System.Collections.Generic;
using System.Linq;
using S = SaleVehicleService;
using C = CancelPurchaseOrderService;
using Q = QueryCVVGService;

namespace DealerPortal {

    class PurchaseOrder {
        public int Division; public string Dealer, Code, DmsCode, VIN, InvoiceNumber, Salesman;
        public DateTime Date, InvoiceDate; public bool Cancelled;
    }

    public class SaleVehicleStandIn : S.SaleVehicle {
        // Every purchase order sold here, cancelled ones included; guards the state of all three services.
        internal static readonly List<PurchaseOrder> Orders = new List<PurchaseOrder>();
        static int lastCode;

        internal static PurchaseOrder Find(int division, string dealer, string code) {
            return Orders.FirstOrDefault(p => p.Division == division && p.Dealer == dealer && p.Code == code);
        }

        public S.SaleVehicleOperationResponse SaleVehicleOperation(S.SaleVehicleOperationRequest request) {
            var results = new List<S.PurchaseOrderProcessingResultType>();
            lock (Orders) foreach (var o in request.SaleVehicleOperation ?? new S.PurchaseOrderType[0]) {
                string code = string.IsNullOrEmpty(o.PurchaseOrderCode) ? "PO" + (++lastCode).ToString("D6") : o.PurchaseOrderCode;
                string status = "Error", message;
                if (string.IsNullOrEmpty(o.VIN)) message = "Purchase order " + code + " names no vehicle (VIN)";
                else if (Find(o.DivisionCode, o.DealerCode, code) != null) message = "Purchase order " + code + " of dealer " + o.DealerCode + " already recorded";
                else if (Orders.Any(p => p.VIN == o.VIN && !p.Cancelled)) message = "Vehicle " + o.VIN + " already sold";
                else {
                    Orders.Add(new PurchaseOrder { Division = o.DivisionCode, Dealer = o.DealerCode, Code = code, DmsCode = o.DMSPurchaseOrderCode, VIN = o.VIN,
                        Date = o.Date == default(DateTime) ? DateTime.Today : o.Date, InvoiceDate = o.InvoiceDateSpecified ? o.InvoiceDate : default(DateTime),
                        InvoiceNumber = o.InvoiceNumber, Salesman = o.SalesmanCode });
                    status = "Processed"; message = "Purchase order " + code + " recorded, vehicle " + o.VIN + " sold";
                }
                results.Add(new S.PurchaseOrderProcessingResultType { DivisionCode = o.DivisionCode, DealerCode = o.DealerCode, PurchaseOrderCode = code,
                    DMSPurchaseOrderCode = o.DMSPurchaseOrderCode, Status = status, Message = message });
            }
            return new S.SaleVehicleOperationResponse { SaleVehicleOperationResponse1 = results.ToArray() };
        }
    }

    public class CancelPurchaseOrderStandIn : C.CancelPurchaseOrder {
        public C.CancelPurchaseOrderOperationResponse CancelPurchaseOrderOperation(C.CancelPurchaseOrderOperationRequest request) {
            var results = new List<C.PurchaseOrderProcessingResultType>();
            lock (SaleVehicleStandIn.Orders) foreach (var c in request.CancelPurchaseOrderOperation ?? new C.PurchaseOrderIdentityType[0]) {
                PurchaseOrder p = SaleVehicleStandIn.Find(c.DivisionCode, c.DealerCode, c.PurchaseOrderCode);
                string status = "Error", message;
                if (p == null) message = "Unknown purchase order " + c.PurchaseOrderCode + " of dealer " + c.DealerCode;
                else if (p.Cancelled) message = "Purchase order " + p.Code + " already cancelled";
                else { p.Cancelled = true; status = "Cancelled"; message = "Purchase order " + p.Code + " cancelled, vehicle " + p.VIN + " no longer sold"; }
                results.Add(new C.PurchaseOrderProcessingResultType { DivisionCode = c.DivisionCode, DealerCode = c.DealerCode, PurchaseOrderCode = c.PurchaseOrderCode,
                    DMSPurchaseOrderCode = c.DMSPurchaseOrderCode, Status = status, Message = message });
            }
            return new C.CancelPurchaseOrderOperationResponse { CancelPurchaseOrderOperationResponse1 = results.ToArray() };
        }
    }

    public class QueryCVVGStandIn : Q.QueryCVVG {
        static Q.CVVGType Row(PurchaseOrder p) {
            return new Q.CVVGType { DivisionCode = p.Division, VIN = p.VIN, DealerCode = p.Dealer, Date = p.Date, InvoiceDate = p.InvoiceDate,
                InvoiceNumber = p.InvoiceNumber, SalesmanDOC1 = p.Salesman, Status = p.Cancelled ? "Cancelled" : "Sold" };
        }

        public Q.QueryCVVGOperationResponse QueryCVVGOperation(Q.QueryCVVGOperationRequest request) {
            var rows = new List<Q.CVVGType>();
            lock (SaleVehicleStandIn.Orders) foreach (var v in request.QueryCVVGOperation ?? new Q.VehicleIdentityType[0]) {
                var sales = SaleVehicleStandIn.Orders.Where(p => p.VIN == v.VIN).Select(Row).ToList();
                if (sales.Count == 0) sales.Add(new Q.CVVGType { DivisionCode = v.DivisionCode, VIN = v.VIN, DealerCode = v.DealerCode,
                    ErrorId = "No sale recorded for vehicle " + v.VIN, Status = "Error" });
                rows.AddRange(sales);
            }
            return new Q.QueryCVVGOperationResponse { QueryCVVGOperationResponse1 = rows.ToArray() };
        }

        public Q.QueryCVVGByDateOperationResponse QueryCVVGByDateOperation(Q.QueryCVVGByDateOperationRequest request) {
            lock (SaleVehicleStandIn.Orders) return new Q.QueryCVVGByDateOperationResponse { QueryCVVGByDateOperationResponse1 =
                (from d in request.QueryCVVGByDateOperation ?? new Q.DealerIdentityType[0]
                 from p in SaleVehicleStandIn.Orders
                 where p.Division == d.DivisionCode && p.Dealer == d.DealerCode && p.Date.Date == request.Date.Date
                 select Row(p)).ToArray() };
        }
    }
}
