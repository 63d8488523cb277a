// Stand-in for the dealer portal's service-schedule and customer-delivery services (in-memory, for running and testing JalneFen here).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CS = ConsumerServiceSchedule;
using DC = DeliveryCustomerService;

namespace DealerPortal {

    public class ConsumerServiceScheduleStandIn : CS.IConsumerServiceSchedule {
        internal static readonly object Gate = new object();
        static readonly List<CS.ScheduleType> Schedules = new List<CS.ScheduleType>();

        public CS.ReportVehicleAssistanceResponse ReportVehicleAssistance(CS.ReportVehicleAssistanceRequest request) {
            var r = new CS.ReportVehicleAssistanceResponse { ReportVehicleAssistanceResponse1 = new CS.ReportVehicleAssistanceResponseType() };
            var s = request.ReportVehicleAssistance == null ? null : request.ReportVehicleAssistance.ServiceSchedule;
            if (s == null || s.AttendanceStatus == null || s.AttendanceStatus.Length == 0 || s.ScheduleDetail == null || s.ScheduleDetail.Length == 0)
                return r;
            var a = s.AttendanceStatus[0];
            var d = s.ScheduleDetail[0];
            var o = s.ServiceOrder == null || s.ServiceOrder.Length == 0 ? null : s.ServiceOrder[0];
            var sc = new CS.ScheduleType {
                Processing = DateTime.Now, SchedulingCategory = CS.SchedulingCategoryType.Regular,
                AssistanceSchedule = a.Scheduling, Dealer = a.Dealer, Advisor = a.Advisor,
                Status = CS.SchedulingStatusType.Scheduled, StatusInfo = a.StatusComplement,
                Vehicle = new CS.VehicleType { VIN = d.Vin, LicensePlate = d.LicensePlate, KM = d.KM },
                Customer = new CS.CustomerType(),
                Verbalization = o == null ? null : o.ServiceOrderCategory + " order " + o.ServiceOrderNumber,
                Service = (s.ServicePart ?? new CS.ServicePartType[0]).Select(p => new CS.ServiceType {
                    Code = p.PartsCode,
                    Description = p.UsedQuantity + " x " + p.PartsCode + " at " + p.PartsValue.ToString(CultureInfo.InvariantCulture) + " (order " + p.ServiceOrderNumber + ")" }).ToArray(),
                AdvisorsRemark = d.AdvisorComment,
                ServiceReturn = d.Return, ServiceReturnSpecified = d.ReturnSpecified,
                CustomerCheckin = d.CustomerCheckin, CustomerCheckinSpecified = true,
                CustomerCheckout = d.CustomerCheckout, CustomerCheckoutSpecified = true };
            lock (Gate) Schedules.Add(sc);
            r.ReportVehicleAssistanceResponse1.Successful = true;
            return r;
        }

        public CS.RetrieveScheduleResponse RetrieveSchedule(CS.RetrieveScheduleRequest request) {
            var q = request.RetrieveSchedule;
            lock (Gate) {
                var deliveries = DeliveryCustomerStandIn.Deliveries.Select(e => {
                    var s = Schedules.LastOrDefault(x => x.Vehicle.VIN == e.Key);
                    return s == null ? null : new CS.ScheduleType {
                        Processing = e.Value.Item3, SchedulingCategory = CS.SchedulingCategoryType.Delivery,
                        AssistanceSchedule = e.Value.Item1, Dealer = s.Dealer, Advisor = s.Advisor,
                        Status = CS.SchedulingStatusType.Scheduled, Vehicle = s.Vehicle, Customer = s.Customer,
                        SchedulingUser = e.Value.Item2 };
                }).Where(x => x != null);
                var found = Schedules.Concat(deliveries).Where(x => q != null && q.Dealer != null && x.Dealer != null && x.Dealer.Code == q.Dealer.Code
                    && (!q.SchedulingCategorySpecified || x.SchedulingCategory == q.SchedulingCategory)
                    && (!q.SchedulingFromSpecified || x.AssistanceSchedule >= q.SchedulingFrom)
                    && (!q.SchedulingToSpecified || x.AssistanceSchedule <= q.SchedulingTo));
                return new CS.RetrieveScheduleResponse { RetrieveScheduleResponse1 = found.ToArray() };
            }
        }

        public Task<CS.RetrieveScheduleResponse> RetrieveScheduleAsync(CS.RetrieveScheduleRequest request) {
            return Task.FromResult(RetrieveSchedule(request));
        }

        public Task<CS.ReportVehicleAssistanceResponse> ReportVehicleAssistanceAsync(CS.ReportVehicleAssistanceRequest request) {
            return Task.FromResult(ReportVehicleAssistance(request));
        }
    }

    public class DeliveryCustomerStandIn : DC.DeliveryCustomer {
        // VIN -> (delivery date, user id, when recorded); guarded by ConsumerServiceScheduleStandIn.Gate.
        internal static readonly Dictionary<string, Tuple<DateTime, string, DateTime>> Deliveries = new Dictionary<string, Tuple<DateTime, string, DateTime>>();

        public DC.SetDateDeliveryCustomerResponse SetDateDeliveryCustomer(DC.SetDateDeliveryCustomerRequest request) {
            var r = request.SetDateDeliveryCustomer ?? new DC.DeliveryCustomerRequestType();
            var m = new DC.ServiceMessage();
            DateTime date;
            if (string.IsNullOrEmpty(r.vin)) { m.codMessage = 1; m.message = "Error: no VIN given"; }
            else if (!DateTime.TryParse(r.dateDeliveryCustomer, new CultureInfo("pt-BR"), DateTimeStyles.None, out date)) {
                m.codMessage = 2; m.message = "Error: delivery date '" + r.dateDeliveryCustomer + "' for VIN " + r.vin + " is not a date";
            }
            else {
                lock (ConsumerServiceScheduleStandIn.Gate) Deliveries[r.vin] = Tuple.Create(date, r.userId, DateTime.Now);
                m.message = "Delivery date " + date.ToString("dd/MM/yyyy HH:mm") + " recorded for VIN " + r.vin;
            }
            return new DC.SetDateDeliveryCustomerResponse { SetDateDeliveryCustomerResponse1 = m };
        }
    }
}
