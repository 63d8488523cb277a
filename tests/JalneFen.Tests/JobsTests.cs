/*
 * Runs each ValdeRel job end to end against the portal hosts of the shared "Portal" collection,
 * with input rows built by three helpers. Most tests first seed data through one job, such as
 * receiving, selling, reporting a schedule or sharing an opportunity, and then read it back
 * through another. Each test uses its own dealer code and VIN so that rows left by other tests
 * stay out of its queries. Replies are arrays: row 0 is a header, "OK" on success, and each later
 * row answers one input row in order.
 */
using System;
using System.Linq;
using Xunit;

namespace JalneFen.Tests
{
    /// <summary>One short test a job, calling ValdeRel as a caller does, against the stand-in portal.</summary>
    [Collection("Portal")]
    public class JobsTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own ValdeRel.
        /// Tests of one collection run one at a time, which matters because they share the hosts
        /// and the log file.
        /// </summary>
        readonly ValdeRel valdeRel = new ValdeRel();

        // A 27-field schedule whose field 26 holds an entry without '}' and two parts.
        internal static string Agenda(int dealer, string vin, string category = "A")
        {
            // The dealer number goes into field 2 and into the workshop name, the category into
            // field 19 and the VIN into field 24. Each '{'-closed part item holds '}'-separated
            // fields, and BuscaAgenda renders the last four of them as its parts column.
            return "S1|2026-12-20 09:30|" + dealer + "|Oficina " + dealer + "|7|Ana|123||2026-12-20 09:05|2026-12-20 17:00|15000|Revisao|100|50|150|True|321|2026-12-20|2026-12-21|"
                + category + "|90|100|50|150|" + vin + "|ABC1D23|x{a}b}c}d}e}f}321}P-001}2}40{a}b}c}d}e}f}321}P-002}1}20{";
        }

        // A 50-field purchase order with down payments, a used vehicle, an accessory, a service and financing.
        internal static string Venda(string dealer, string order, string vin, string downPayments = "1~5000~2026-12-01{3~2000~2026-12-02{")
        {
            // The order number also fills field 3 with "DMS" in front, which CancelaPedido must
            // repeat. The VIN sits in field 33, and field 41 takes the '{'-closed down-payment
            // list.
            return "1|" + dealer + "|" + order + "|DMS" + order + "|2026-12-10|Joao Silva|11122233344|MG123|M|F|joao@example.com|C|5|1980-05-04|"
                + "Rua A|10|Ap 1|Belo Horizonte|MG|30100000|Centro|31|33334444||Engenheiro|||||||2026-12-11|NF123|" + vin + "|90000|1000|Sem obs|OPP1|1|S01|C|"
                + downPayments + "|ABC1234~Marca~Modelo~2015~2016~F~Azul~USED01~Dono~30000{|AC1~500~V{|SV1~300{|40000|48|2|341|1200";
        }

        // A 47-field opportunity: home address and phone, no business phone, no alternative phone.
        internal static string Fluxo(string dealer, string activities)
        {
            // Fields 2 and 3 stay empty, and the portal assigns the opportunity code. The activity
            // list becomes field 46; each '{'-closed item has eight '~'-separated fields, the
            // first being the activity id.
            return "1|" + dealer + "|||Maria Souza|22233344455|SP456|F|F|maria@example.com|S|3|1990-02-03|Rua B|20||Sao Paulo|SP|01000000|Se|11|55556666||Professora||||||||||||||DMSC1|MOD1|DMSO1|2026-12-01|1||2|V|F|" + activities;
        }

        [Fact]
        public void ReportaAgenda_reports_the_schedule()
        {
            // The single-string jobs return the header alone, with no reply rows.
            Assert.Equal("OK", valdeRel.ReportaAgenda(Agenda(501, "SCHED0001")));
        }

        [Fact]
        public void BuscaAgenda_returns_the_dealers_schedules()
        {
            valdeRel.ReportaAgenda(Agenda(502, "SCHED0002"));
            // The query gives only site and dealer, and its empty third field means no category or
            // date filter.
            string[] rows = valdeRel.BuscaAgenda("S1|502|");
            Assert.Equal(2, rows.Length);
            Assert.Equal("OK", rows[0]);
            string[] f = rows[1].Split('|');
            // The schedule time comes back reformatted as dd/MM/yyyy HH:mm, followed by the type
            // and status that the portal gives it.
            Assert.Equal(new[] { "Regular", "20/12/2026 09:30", "502", "Oficina 502", "7", "Ana", "Scheduled" }, f.Skip(1).Take(7));
            Assert.Equal(new[] { "ABC1D23", "SCHED0002" }, f.Skip(9).Take(2));
            Assert.Equal("Accessories order 321", f[15]);
            // Each part becomes a '~' pair of part code and a quantity, price and order sentence,
            // closed by '{'. The leading item without '}' does not appear.
            Assert.Equal("P-001~2 x P-001 at 40 (order 321){P-002~1 x P-002 at 20 (order 321){", f[16]);
            // Of the input field holding a full date and time, only HH:mm is kept.
            Assert.Equal(new[] { "Revisao", "False", "False", "09:05" }, f.Skip(17).Take(4));
        }

        [Fact]
        public void Prospeccao_returns_the_dealers_leads()
        {
            // The opportunity is shared first, because Prospeccao only lists what the portal
            // holds. Field 2 of the reply row is the assigned code, which the lead row must echo.
            string code = valdeRel.FluxodeLoja(new[] { Fluxo("D601", "A601~S01~2026-12-01~1~Visita~09:00~10:00~1{") })[1].Split('|')[2];
            string[] rows = valdeRel.Prospeccao(new[] { "1|D601" });
            Assert.Equal(2, rows.Length);
            Assert.Equal("OK", rows[0]);
            string[] f = rows[1].Split('|');
            Assert.Equal(new[] { "1", "D601", code }, f.Take(3));
            Assert.Equal(new[] { "Maria Souza", "22233344455", "SP456", "F", "Item1", "maria@example.com", "S", "Item3", "03/02/1990" }, f.Skip(4).Take(9));
            Assert.Equal(new[] { "Rua B", "20", "", "Sao Paulo", "SP", "01000000", "Se", "11", "55556666", "", "Professora" }, f.Skip(13).Take(11));
            // The row ends at the customer and model codes, so the input fields after them are not
            // echoed.
            Assert.EndsWith("|Professora||||||||||||||DMSC1|MOD1", rows[1]);
        }

        [Fact]
        public void ConsultaCVVGporData_returns_the_days_sales()
        {
            valdeRel.VendaVeiculo(new[] { Venda("D701", "PO701", "SALE0701") });
            string[] rows = valdeRel.ConsultaCVVGporData(new[] { "2026-12-10|1|D701" });
            // The sale and invoice dates come back as dd/MM/yyyy, and the status shows the vehicle
            // as sold.
            Assert.Equal(new[] { "OK", "1|SALE0701|D701|10/12/2026|||11/12/2026|NF123|S01||Sold" }, rows);
            // A day with no sales still gives the OK header, not an error row.
            Assert.Equal(new[] { "OK" }, valdeRel.ConsultaCVVGporData(new[] { "2026-12-09|1|D701" }));
        }

        [Fact]
        public void ConsultaCVVG_returns_the_vehicles_sale()
        {
            valdeRel.VendaVeiculo(new[] { Venda("D702", "PO702", "SALE0702") });
            Assert.Equal(new[] { "OK", "1|SALE0702|D702|10/12/2026|||11/12/2026|NF123|S01||Sold" }, valdeRel.ConsultaCVVG(new[] { "1|SALE0702|D702" }));
        }

        [Fact]
        public void CancelaPedido_cancels_known_orders_only()
        {
            valdeRel.VendaVeiculo(new[] { Venda("D703", "PO703", "SALE0703") });
            // The second order was never recorded, yet it gets its own Error row while the header
            // stays OK.
            string[] rows = valdeRel.CancelaPedido(new[] { "1|D703|PO703|DMSPO703", "1|D703|PO999|DMSPO999" });
            Assert.Equal(3, rows.Length);
            Assert.StartsWith("1|D703|PO703|DMSPO703|Cancelled|", rows[1]);
            Assert.StartsWith("1|D703|PO999|DMSPO999|Error|", rows[2]);
            // The cancellation is visible afterwards through the sale query's status.
            Assert.EndsWith("|Cancelled", valdeRel.ConsultaCVVG(new[] { "1|SALE0703|D703" })[1]);
        }

        [Fact]
        public void ReservaVeiculo_reserves_stocked_vehicles()
        {
            // The vehicle must be received first; RES0002 never was, so it gets an Error row.
            valdeRel.RecebimentoVeiculo(new[] { "1|RES0001|D801" });
            string[] rows = valdeRel.ReservaVeiculo(new[] { "1|RES0001|D801|S01|2026-12-14", "1|RES0002|D801|S01|2026-12-14" });
            Assert.Equal("OK", rows[0]);
            Assert.StartsWith("1|RES0001|D801|Reserved|", rows[1]);
            Assert.StartsWith("1|RES0002|D801|Error|", rows[2]);
        }

        [Fact]
        public void BloqueioVeiculo_blocks_stocked_vehicles()
        {
            valdeRel.RecebimentoVeiculo(new[] { "1|BLK0001|D802" });
            string[] rows = valdeRel.BloqueioVeiculo(new[] { "1|BLK0001|D802|S01|2026-12-14|2026-12-20" });
            Assert.Equal("OK", rows[0]);
            Assert.Equal("1|BLK0001|D802|Blocked|VIN BLK0001 blocked for salesman S01 from 2026-12-14 to 2026-12-20", rows[1]);
        }

        [Fact]
        public void DesbloqueioVeiculo_unlocks_blocked_vehicles()
        {
            valdeRel.RecebimentoVeiculo(new[] { "1|UNL0001|D803" });
            // Only a blocked vehicle can be unblocked, and unblocking returns it to Available.
            valdeRel.BloqueioVeiculo(new[] { "1|UNL0001|D803|S01|2026-12-14|2026-12-20" });
            string[] rows = valdeRel.DesbloqueioVeiculo(new[] { "1|UNL0001|D803" });
            Assert.Equal("OK", rows[0]);
            Assert.StartsWith("1|UNL0001|D803|Available|", rows[1]);
        }

        [Fact]
        public void RecebimentoVeiculo_receives_vehicles()
        {
            string[] rows = valdeRel.RecebimentoVeiculo(new[] { "1|REC0001|D804", "1|REC0002|D804" });
            Assert.Equal(new[] { "OK", "1|REC0001|D804|Available|VIN REC0001 received into the stock of dealer D804",
                "1|REC0002|D804|Available|VIN REC0002 received into the stock of dealer D804" }, rows);
        }

        [Fact]
        public void FluxodeLoja_shares_the_opportunities()
        {
            string[] rows = valdeRel.FluxodeLoja(new[] {
                Fluxo("D602", "A602~S01~2026-12-01~1~Visita~09:00~10:00~1{A603~S01~2026-12-02~2~Ligacao~11:00~11:30~2{"),
                Fluxo("D602", "") });
            Assert.Equal(3, rows.Length);
            Assert.Equal("OK", rows[0]);
            string[] f = rows[1].Split('|');
            // Field 3 echoes the input's DMS opportunity code, and field 5 carries the id of the
            // last activity in the list.
            Assert.Equal(new[] { "1", "D602", "DMSO1", "A603", "Processed" }, new[] { f[0], f[1], f[3], f[5], f[6] });
            Assert.NotEqual("", f[2]);
            Assert.NotEqual("0", f[4]);
            // The opportunity without activities leaves that field empty.
            Assert.Equal("", rows[2].Split('|')[5]);
        }

        [Fact]
        public void VendaVeiculo_records_the_order()
        {
            string[] rows = valdeRel.VendaVeiculo(new[] { Venda("D704", "PO704", "SALE0704") });
            Assert.Equal(new[] { "OK", "1|D704|PO704|DMSPO704|Processed|Purchase order PO704 recorded, vehicle SALE0704 sold" }, rows);
        }

        [Fact]
        public void EstoqueporRevenda_lists_the_dealers_stock()
        {
            valdeRel.RecebimentoVeiculo(new[] { "1|STK0001|D805", "1|STK0002|D805" });
            valdeRel.ReservaVeiculo(new[] { "1|STK0002|D805|S01|2026-12-14" });
            // The reservation changes the listed status. Rows follow the order of receipt, and
            // nine empty fields trail each row.
            Assert.Equal(new[] { "OK", "1|D805|STK0001|Available|||||||||", "1|D805|STK0002|Reserved|||||||||" },
                valdeRel.EstoqueporRevenda(new[] { "1|D805" }));
        }

        [Fact]
        public void EstoqueporChassi_lists_the_vehicles()
        {
            valdeRel.RecebimentoVeiculo(new[] { "1|CHS0001|D806" });
            // An unknown VIN gets an Error row instead of being left out.
            Assert.Equal(new[] { "OK", "1|D806|CHS0001|Available|||||||||", "1|D806|CHS0009|Error|||||||||" },
                valdeRel.EstoqueporChassi(new[] { "1|CHS0001|D806", "1|CHS0009|D806" }));
        }

        [Fact]
        public void DataEntregaVeiculo_answers_code_and_message()
        {
            // The reply is a "0" code and a message with the date reformatted as dd/MM/yyyy HH:mm.
            Assert.Equal("0|Delivery date 28/12/2026 10:00 recorded for VIN DLV0001", valdeRel.DataEntregaVeiculo("x|U01|DLV0001|2026-12-28 10:00"));
        }

        [Fact]
        public void TestaParametros_echoes_the_structure_and_settings()
        {
            string[] rows = valdeRel.TestaParametros(new[] { "a|b|c", "a|x~y~z{|c" });
            Assert.Equal("Quantidade de Parâmetros: [2]", rows[1]);
            Assert.Equal("Linha [1] - Parâmetros Simples: [2] - Parâmetros Compostos: [0] ", rows[2]);
            Assert.Equal("Linha [2] - Parâmetros Simples: [2] - Parâmetros Compostos: [1] (1 - 2) ", rows[3]);
            // After a blank row, the app settings are listed with their values; RulesTests puts
            // SobreescreveLog back to true so this still holds.
            Assert.Equal(new[] { "", "Application Settings", "ArquivoLog = ValdeRel.log", "SobreescreveLog = true" }, rows.Skip(4));
        }

        [Fact]
        public void TestaData_shows_the_parsed_date()
        {
            // The seconds are parsed too, and the hour appears without its leading zero.
            Assert.Equal("Ano [2026]  Mes [12]  Dia [20]  Hora [9]  Minuto [30]  Segundo [15]", valdeRel.TestaData("2026-12-20 09:30:15"));
        }

        [Fact]
        public void Certificados_lists_both_stores()
        {
            string text = valdeRel.Certificados();
            Assert.StartsWith(" ------- Armazenados em Certificados Pessoais (My) ------- §", text);
            // Both store sections come back in one string, with lines separated by '§'.
            Assert.Contains(" ----- Armazenados por Outros Usuários (AddressBook) ----- §", text);
        }

        [Fact]
        public void Soma_adds_unchecked()
        {
            Assert.Equal("5", valdeRel.Soma(2, 3));
            // Adding 1 to int.MaxValue wraps around to int.MinValue instead of throwing.
            Assert.Equal("-2147483648", valdeRel.Soma(int.MaxValue, 1));
        }
    }
}
