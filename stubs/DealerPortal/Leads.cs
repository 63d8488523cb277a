// Stand-in for the dealer portal's CRM services (ShareActivities, QueryLead): in-memory, for running and testing JalneFen here.
using System;
using System.Collections.Generic;
using System.Linq;
using S = ShareActivitiesService;
using Q = QueryLeadService;

namespace DealerPortal
{
    // The opportunities recorded by ShareActivities, which QueryLead answers as leads.
    static class Leads
    {
        internal static readonly List<S.OpportunityType> Opportunities = new List<S.OpportunityType>();
        internal static int Opportunity, Client = 100000, Activity;
    }

    public class ShareActivitiesStandIn : S.ShareActivities
    {
        public S.ShareActivitiesOperationResponse ShareActivitiesOperation(S.ShareActivitiesOperationRequest request)
        {
            List<S.OpportunityProcessingResultType> rows = new List<S.OpportunityProcessingResultType>();
            lock (Leads.Opportunities)
                foreach (S.OpportunityType o in request.ShareActivitiesOperation ?? new S.OpportunityType[0])
                    rows.Add(Record(o));
            return new S.ShareActivitiesOperationResponse { ShareActivitiesOperationResponse1 = rows.ToArray() };
        }

        // Records o (or, when its code is recorded for its dealer, updates that opportunity and adds o's activities).
        static S.OpportunityProcessingResultType Record(S.OpportunityType o)
        {
            S.OpportunityProcessingResultType row = new S.OpportunityProcessingResultType { DivisionCode = o.DivisionCode, DealerCode = o.DealerCode, Code = o.Code, DMSOpportunityCode = o.DMSOpportunityCode, Status = "Error" };
            if (string.IsNullOrEmpty(o.DealerCode) || o.Customer == null)
            {
                row.Message = "Opportunity without " + (o.Customer == null ? "customer" : "dealer code");
                return row;
            }
            S.OpportunityType old = Leads.Opportunities.Find(x => o.Code != null && x.Code == o.Code && x.DivisionCode == o.DivisionCode && x.DealerCode == o.DealerCode);
            if (o.Code == null) o.Code = "OP" + (++Leads.Opportunity).ToString("D6");
            if (!o.Customer.ClientCodeSpecified)
            {
                o.Customer.ClientCode = old != null ? old.Customer.ClientCode : ++Leads.Client;
                o.Customer.ClientCodeSpecified = true;
            }
            S.ActivityType[] activities = o.Activity ?? new S.ActivityType[0];
            foreach (S.ActivityType a in activities)
                if (a.ActivityCode == null) a.ActivityCode = "AT" + (++Leads.Activity).ToString("D6");
            if (old != null)
            {
                activities = (old.Activity ?? new S.ActivityType[0]).Concat(activities).ToArray();
                o.DMSOpportunityCode = o.DMSOpportunityCode ?? old.DMSOpportunityCode;
                o.ModelCode = o.ModelCode ?? old.ModelCode;
                Leads.Opportunities[Leads.Opportunities.IndexOf(old)] = o;
            }
            else
                Leads.Opportunities.Add(o);
            o.Activity = activities;
            row.Code = o.Code;
            row.DMSOpportunityCode = o.DMSOpportunityCode;
            row.ClientCode = o.Customer.ClientCode;
            row.LastActivityCode = activities.Length > 0 ? activities[activities.Length - 1].ActivityCode : null;
            row.Status = "Processed";
            row.Message = "Opportunity " + (old != null ? "updated" : "created") + " with " + activities.Length + " activities";
            return row;
        }
    }

    public class QueryLeadStandIn : Q.QueryLead
    {
        public Q.QueryLeadOperationResponse QueryLeadOperation(Q.QueryLeadOperationRequest request)
        {
            Q.DealerIdentityType[] dealers = request.QueryLeadOperation ?? new Q.DealerIdentityType[0];
            lock (Leads.Opportunities)
                return new Q.QueryLeadOperationResponse
                {
                    QueryLeadOperationResponse1 = Leads.Opportunities
                        .Where(o => dealers.Any(d => d.DivisionCode == o.DivisionCode && d.DealerCode == o.DealerCode))
                        .Select(o => new Q.LeadType { DivisionCode = o.DivisionCode, DealerCode = o.DealerCode, Code = o.Code, Customer = Copy(o.Customer), ModelCode = o.ModelCode })
                        .ToArray()
                };
        }

        static Q.CustomerType Copy(S.CustomerType c)
        {
            return new Q.CustomerType
            {
                ClientCode = c.ClientCode, FullName = c.FullName, DOC1 = c.DOC1, DOC2 = c.DOC2,
                Gender = Map<Q.CustomerTypeGender>(c.Gender), PersonType = Map<Q.CustomerTypePersonType>(c.PersonType),
                Email = c.Email, MaritalState = Map<Q.CustomerTypeMaritalState>(c.MaritalState),
                EducationDegree = Map<Q.CustomerTypeEducationDegree>(c.EducationDegree), BirthDate = c.BirthDate,
                HomeAddress = Copy(c.HomeAddress), HomePhone = Copy(c.HomePhone), OccupationCode = c.OccupationCode,
                BusinessPhone = Copy(c.BusinessPhone), AlternativePhone = Copy(c.AlternativePhone),
                BusinessAddress = Copy(c.BusinessAddress), DMSClientCode = c.DMSClientCode
            };
        }

        static T Map<T>(Enum value) { return (T)Enum.Parse(typeof(T), value.ToString()); }

        static Q.AddressType Copy(S.AddressType a)
        {
            return a == null ? null : new Q.AddressType { Street = a.Street, Number = a.Number, Complement = a.Complement, City = a.City, State = a.State, ZIP = a.ZIP, District = a.District };
        }

        static Q.PhoneType Copy(S.PhoneType p)
        {
            return p == null ? null : new Q.PhoneType { Area = p.Area, Number = p.Number, Extension = p.Extension };
        }
    }
}
