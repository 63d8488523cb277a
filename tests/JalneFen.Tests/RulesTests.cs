/*
 * Checks the rules every job shares, using the same shared portal hosts as JobsTests and its row
 * builders. These rules are: the log file rewritten on each call, the error header when a host is
 * down, the result for empty input, schedule filtering, the dealer identity header on the schedule
 * client, and '{'-closed lists. Some tests change shared state and restore it in finally blocks.
 * The log test edits the app config, and the outage test closes hosts and puts new ones in their
 * place in the fixture's list. Later tests and the fixture's Dispose see live hosts only because
 * of this.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text.RegularExpressions;
using Xunit;

namespace JalneFen.Tests
{
    /// <summary>The rules that the jobs rest on: the log, errors, empty input, schedules and '{' lists.</summary>
    [Collection("Portal")]
    public class RulesTests
    {
        readonly ValdeRel valdeRel = new ValdeRel();
        readonly PortalFixture portal;

        public RulesTests(PortalFixture portal)
        {
            // xUnit injects the collection's fixture, and its host list is what Close and Reopen
            // work on.
            this.portal = portal;
        }

        /// <summary>
        /// Writes the value into the test program's config file. The key must already exist in
        /// appSettings, otherwise the indexer yields null and the assignment throws.
        /// </summary>
        static void Define(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[key].Value = value;
            config.Save();
        }

        [Fact]
        public void Log_holds_request_and_reply_and_only_SobreescreveLog_false_appends()
        {
            try
            {
                valdeRel.RecebimentoVeiculo(new[] { "1|LOG0001|D901" });
                string log = File.ReadAllText("ValdeRel.log");
                Assert.Matches("= ReceiveVehicleOperation - XML de Envio =+\\r?\\n<\\?xml[^\\n]*\\n<ReceiveVehicleOperationRequest", log);
                Assert.Matches("= ReceiveVehicleOperation - XML de Retorno =+\\r?\\n<\\?xml[^\\n]*\\n<ReceiveVehicleOperationResponse", log);
                // The VIN appears twice: once in the logged request and once in the logged reply.
                Assert.Equal(2, Regex.Matches(log, ">LOG0001</VIN>").Count);

                valdeRel.EstoqueporRevenda(new[] { "1|D901" });
                log = File.ReadAllText("ValdeRel.log");
                // The next job replaces the log, so the earlier job's entries are gone.
                Assert.DoesNotContain("ReceiveVehicleOperation", log);
                Assert.Contains("= QueryStockOperationByDealer - XML de Retorno", log);

                // The upper-case "FALSE" still switches to appending, so the setting is read
                // without regard to case.
                Define("SobreescreveLog", "FALSE");
                valdeRel.RecebimentoVeiculo(new[] { "1|LOG0002|D901" });
                log = File.ReadAllText("ValdeRel.log");
                Assert.Contains("QueryStockOperationByDealer", log);
                Assert.Contains(">LOG0002</VIN>", log);

                // An empty value falls back to overwriting.
                Define("SobreescreveLog", "");
                valdeRel.EstoqueporRevenda(new[] { "1|D901" });
                Assert.DoesNotContain("ReceiveVehicleOperation", File.ReadAllText("ValdeRel.log"));
            }
            finally
            {
                // Restoring "true" keeps other tests, such as TestaParametros, seeing the default.
                Define("SobreescreveLog", "true");
            }
        }

        ServiceHost Close(string contract)
        {
            // Hosts are matched by the contract type of their first endpoint. A name that matches
            // no host leaves host null, and Close then throws.
            ServiceHost host = portal.Hosts.Find(h => h.Description.Endpoints[0].Contract.ContractType.FullName == contract);
            host.Close();
            return host;
        }

        void Reopen(ServiceHost old)
        {
            // A closed ServiceHost cannot be opened again, so a new one is built with the same
            // service type, contract and address.
            ServiceHost host = new ServiceHost(old.Description.ServiceType);
            host.AddServiceEndpoint(old.Description.Endpoints[0].Contract.ContractType, new BasicHttpBinding(), old.Description.Endpoints[0].Address.Uri);
            host.Open();
            // Replacing the list entry lets the fixture's Dispose abort the live host instead of
            // the closed one.
            portal.Hosts[portal.Hosts.IndexOf(old)] = host;
        }

        [Fact]
        public void Unreachable_portal_gives_its_error_in_row_0()
        {
            ServiceHost block = Close("BlockVehicleService.BlockVehicle");
            ServiceHost schedule = Close("ConsumerServiceSchedule.IConsumerServiceSchedule");
            ServiceHost delivery = Close("DeliveryCustomerService.DeliveryCustomer");
            try
            {
                string[] rows = valdeRel.BloqueioVeiculo(new[] { "1|OFF0001|D902|S01|2026-12-14|2026-12-20" });
                // A host that cannot be reached gives one row: the error text as header, with no
                // per-VIN rows.
                Assert.Single(rows);
                Assert.NotEqual("OK", rows[0]);
                Assert.NotEmpty(rows[0]);
                Assert.Contains("= BlockVehicleOperation - Erro de Retorno", File.ReadAllText("ValdeRel.log"));

                // The schedule and delivery hosts are closed too, so these jobs return the same
                // error text as their header.
                Assert.Equal(rows[0], valdeRel.ReportaAgenda(JobsTests.Agenda(504, "OFF0001")));
                Assert.Equal(new[] { rows[0] }, valdeRel.BuscaAgenda("S1|504|"));
                // DataEntregaVeiculo returns the header unchanged unless it is "OK".
                Assert.Equal(rows[0], valdeRel.DataEntregaVeiculo("x|U01|OFF0001|2026-12-28"));
            }
            finally
            {
                Reopen(block);
                Reopen(schedule);
                Reopen(delivery);
            }
            // Once the hosts are reopened, the delivery job works again.
            Assert.StartsWith("0|", valdeRel.DataEntregaVeiculo("x|U01|OFF0001|2026-12-28"));
        }

        [Fact]
        public void Empty_input_gives_null_or_ERRO_PARAMETROS()
        {
            Assert.Equal("ERRO PARAMETROS", valdeRel.ReportaAgenda(""));
            Assert.Equal("ERRO PARAMETROS", valdeRel.DataEntregaVeiculo(""));
            // BuscaAgenda returns null for empty input, while the other single-string jobs return
            // the text.
            Assert.Null(valdeRel.BuscaAgenda(""));
            Func<string[], string[]>[] jobs = { valdeRel.Prospeccao, valdeRel.ConsultaCVVGporData, valdeRel.ConsultaCVVG, valdeRel.CancelaPedido,
                valdeRel.ReservaVeiculo, valdeRel.BloqueioVeiculo, valdeRel.DesbloqueioVeiculo, valdeRel.RecebimentoVeiculo, valdeRel.FluxodeLoja,
                valdeRel.VendaVeiculo, valdeRel.TestaParametros, valdeRel.EstoqueporRevenda, valdeRel.EstoqueporChassi };
            Assert.All(jobs, job => Assert.Null(job(new string[0])));
        }

        [Fact]
        public void BuscaAgenda_leaves_out_Delivery_schedules_and_filters_by_category_and_dates()
        {
            Assert.Equal("OK", valdeRel.ReportaAgenda(JobsTests.Agenda(503, "SCHED0003", "Z")));
            // Setting a delivery date for the VIN adds a Delivery schedule, which BuscaAgenda must
            // leave out, so only the Regular row is listed.
            Assert.StartsWith("0|", valdeRel.DataEntregaVeiculo("x|U01|SCHED0003|2026-12-28 10:00"));

            string[] rows = valdeRel.BuscaAgenda("S1|503|");
            Assert.Equal(2, rows.Length);
            string[] f = rows[1].Split('|');
            Assert.Equal("Regular", f[1]);
            Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d$", f[0]);
            Assert.Equal("MechanicalServices order 321", f[15]);
            // These four fields come back as the default DateTime, shown in the same date formats.
            Assert.Equal(new[] { "01/01/0001", "01/01/0001 00:00", "", "01/01/0001" }, new[] { f[22], f[23], f[24], f[25] });

            Assert.Equal(2, valdeRel.BuscaAgenda("S1|503|R|2026-12-20 00:00|2026-12-21 00:00").Length);
            // A date window that starts after the schedule leaves only the header.
            Assert.Single(valdeRel.BuscaAgenda("S1|503|R|2026-12-21 00:00|2026-12-22 00:00"));
            Assert.Single(valdeRel.BuscaAgenda("S1|503|C|2026-12-01 00:00|2026-12-31 00:00"));
            Assert.Single(valdeRel.BuscaAgenda("S1|503|D|2026-12-01 00:00|2026-12-31 00:00"));
        }

        // Records whether each request leaving the client carries the LanromexDealerIdentity header.
        sealed class IdentityHeaders : IClientMessageInspector, IEndpointBehavior
        {
            public readonly System.Collections.Generic.List<bool> Sent = new System.Collections.Generic.List<bool>();

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // FindHeader returns -1 when the header is absent.
                Sent.Add(request.Headers.FindHeader("LanromexDealerIdentity", "urn:lanromex/star/security/v1.0") >= 0);
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState) { }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection parameters) { }
            /// <summary>
            /// Registering itself as a message inspector makes BeforeSendRequest see every outgoing
            /// request.
            /// </summary>
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime runtime) { runtime.MessageInspectors.Add(this); }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher dispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }

        [Fact]
        public void Schedule_client_sends_the_dealer_identity_on_the_async_operations_too()
        {
            var api = new ConsumerServiceSchedule.ConsumerServiceScheduleClient();
            var headers = new IdentityHeaders();
            api.Endpoint.EndpointBehaviors.Add(headers);
            var dealer = new ConsumerServiceSchedule.LanromexDealerIdentity { SiteCode = "S1" };
            var retrieve = new ConsumerServiceSchedule.RetrieveScheduleRequestType { Dealer = new ConsumerServiceSchedule.DealerType { Code = 505 } };
            // Mono's client fails to read the replies of the Task operations; the requests are sent all the same.
            Record.Exception(() => api.RetrieveScheduleAsync(dealer, retrieve).Wait());
            Record.Exception(() => api.ReportVehicleAssistanceAsync(dealer, new ConsumerServiceSchedule.ReportVehicleAssistanceRequestType()).Wait());
            // Abort instead of Close, since the channel may be faulted after the failed replies.
            api.Abort();
            Assert.Equal(new[] { true, true }, headers.Sent);
        }

        [Fact]
        public void Brace_terminated_lists_count_only_the_items_that_end_with_a_brace()
        {
            string[] rows = valdeRel.FluxodeLoja(new[] { JobsTests.Fluxo("D603", "A604~S01~2026-12-01~1~Visita~09:00~10:00~1{A605~S01~2026-12-02~2~Ligacao~11:00~11:30~2") });
            // The second activity has no closing '{', so it is dropped and the first becomes the
            // last one reported.
            Assert.Equal("A604", rows[1].Split('|')[5]);

            valdeRel.VendaVeiculo(new[] { JobsTests.Venda("D705", "PO705", "SALE0705", "1~5000~2026-12-01{3~2000~2026-12-02") });
            // The pattern matches opening DownPayment tags only, so the single match shows the
            // unclosed second payment was left out of the request.
            Assert.Single(Regex.Matches(File.ReadAllText("ValdeRel.log"), "<DownPayment[ >]"));
        }
    }
}
