// Stand-in for the dealer portal's stock services (receive, reserve, block, unlock and query vehicles): in-memory, for running and testing JalneFen here.
using System;
using System.Collections.Generic;
using System.Linq;
using B = BlockVehicleService;
using Q = QueryStockService;
using Rc = ReceiveVehicleService;
using Rs = ReserveVehicleService;
using U = UnlockVehicleService;

namespace DealerPortal {

    // The stock shared by the stand-ins below: one entry per received VIN. Every access holds the lock.
    static class Stock {
        class Vehicle { public int Division; public string Dealer, VIN, Status; }
        static readonly List<Vehicle> vehicles = new List<Vehicle>();

        internal static TOut[] Each<TIn, TOut>(TIn[] items, Func<TIn, TOut> answer) {
            return (items ?? new TIn[0]).Select(answer).ToArray();
        }

        // Puts a vehicle into its dealer's stock as "Available"; returns the answer's status and message.
        internal static string[] Receive(int division, string vin, string dealer) {
            lock (vehicles) {
                if (string.IsNullOrEmpty(vin)) return new[] { "Error", "No VIN was sent" };
                Vehicle old = vehicles.Find(v => v.VIN == vin);
                if (old != null) return new[] { "Error", "VIN " + vin + " is already in the stock of dealer " + old.Dealer + " (division " + old.Division + ")" };
                vehicles.Add(new Vehicle { Division = division, Dealer = dealer, VIN = vin, Status = "Available" });
                return new[] { "Available", "VIN " + vin + " received into the stock of dealer " + dealer };
            }
        }

        // Gives a vehicle of the dealer's stock a new status; "done" completes the message.
        internal static string[] Change(int division, string vin, string dealer, string status, string done) {
            lock (vehicles) {
                Vehicle found = vehicles.Find(v => v.VIN == vin && v.Division == division && v.Dealer == dealer);
                if (found == null) return new[] { "Error", "VIN " + vin + " is not in the stock of dealer " + dealer + " (division " + division + ")" };
                found.Status = status;
                return new[] { status, "VIN " + vin + " " + done };
            }
        }

        // Fuel is never null: ValdeRel calls Fuel.ToString(). The stand-in knows no vehicle details.
        static Q.VehicleType Row(int division, string dealer, string vin, string status) {
            return new Q.VehicleType { DivisionCode = division, DealerCode = dealer, VIN = vin, Status = status, Fuel = "" };
        }

        internal static Q.VehicleType[] ByDealer(Q.DealerIdentityType[] dealers) {
            lock (vehicles) {
                return (dealers ?? new Q.DealerIdentityType[0]).SelectMany(d => vehicles.Where(v => v.Division == d.DivisionCode && v.Dealer == d.DealerCode))
                    .Select(v => Row(v.Division, v.Dealer, v.VIN, v.Status)).ToArray();
            }
        }

        // A VIN not in the given dealer's stock gets a row with status "Error".
        internal static Q.VehicleType[] ByVIN(Q.VehicleIdentityType[] wanted) {
            lock (vehicles) {
                return Each(wanted, w => {
                    Vehicle v = vehicles.Find(s => s.VIN == w.VIN && s.Division == w.DivisionCode && s.Dealer == w.DealerCode);
                    return Row(w.DivisionCode, w.DealerCode, w.VIN, v == null ? "Error" : v.Status);
                });
            }
        }
    }

    public class ReceiveVehicleStandIn : Rc.ReceiveVehicle {
        public Rc.ReceiveVehicleOperationResponse ReceiveVehicleOperation(Rc.ReceiveVehicleOperationRequest request) {
            return new Rc.ReceiveVehicleOperationResponse { ReceiveVehicleOperationResponse1 = Stock.Each(request.ReceiveVehicleOperation, v => {
                string[] a = Stock.Receive(v.DivisionCode, v.VIN, v.DealerCode);
                return new Rc.VehicleProcessingResultType { DivisionCode = v.DivisionCode, VIN = v.VIN, DealerCode = v.DealerCode, Status = a[0], Message = a[1] };
            }) };
        }
    }

    public class ReserveVehicleStandIn : Rs.ReserveVehicle {
        public Rs.ReserveVehicleOperationResponse ReserveVehicleOperation(Rs.ReserveVehicleOperationRequest request) {
            return new Rs.ReserveVehicleOperationResponse { ReserveVehicleOperationResponse1 = Stock.Each(request.ReserveVehicleOperation, v => {
                string[] a = Stock.Change(v.DivisionCode, v.VIN, v.DealerCode, "Reserved", "reserved for salesman " + v.SalesmanCode + " from " + v.LockStartDate.ToString("yyyy-MM-dd"));
                return new Rs.VehicleProcessingResultType { DivisionCode = v.DivisionCode, VIN = v.VIN, DealerCode = v.DealerCode, Status = a[0], Message = a[1] };
            }) };
        }
    }

    public class BlockVehicleStandIn : B.BlockVehicle {
        public B.BlockVehicleOperationResponse BlockVehicleOperation(B.BlockVehicleOperationRequest request) {
            return new B.BlockVehicleOperationResponse { BlockVehicleOperationResponse1 = Stock.Each(request.BlockVehicleOperation, v => {
                string[] a = Stock.Change(v.DivisionCode, v.VIN, v.DealerCode, "Blocked", "blocked for salesman " + v.SalesmanCode + " from " + v.LockStartDate.ToString("yyyy-MM-dd") + " to " + v.LockEndDate.ToString("yyyy-MM-dd"));
                return new B.VehicleProcessingResultType { DivisionCode = v.DivisionCode, VIN = v.VIN, DealerCode = v.DealerCode, Status = a[0], Message = a[1] };
            }) };
        }
    }

    public class UnlockVehicleStandIn : U.UnlockVehicle {
        public U.UnlockVehicleOperationResponse UnlockVehicleOperation(U.UnlockVehicleOperationRequest request) {
            return new U.UnlockVehicleOperationResponse { UnlockVehicleOperationResponse1 = Stock.Each(request.UnlockVehicleOperation, v => {
                string[] a = Stock.Change(v.DivisionCode, v.VIN, v.DealerCode, "Available", "unlocked, available again");
                return new U.VehicleProcessingResultType { DivisionCode = v.DivisionCode, VIN = v.VIN, DealerCode = v.DealerCode, Status = a[0], Message = a[1] };
            }) };
        }
    }

    public class QueryStockStandIn : Q.QueryStock {
        public Q.QueryStockOperationByDealerResponse QueryStockOperationByDealer(Q.QueryStockOperationByDealerRequest request) {
            return new Q.QueryStockOperationByDealerResponse { QueryStockOperationByDealerResponse1 = Stock.ByDealer(request.QueryStockOperationByDealer) };
        }

        public Q.QueryStockOperationResponse QueryStockOperation(Q.QueryStockOperationRequest request) {
            return new Q.QueryStockOperationResponse { QueryStockOperationResponse1 = Stock.ByVIN(request.QueryStockOperation) };
        }
    }
}
