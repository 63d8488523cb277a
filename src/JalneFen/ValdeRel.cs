/*
 * Connects COM callers to a set of remote service clients. Each public method of ValdeRel takes
 * pipe-delimited text, either one string or an array with one record per element. It parses that
 * text into the client's request types, calls one service operation and turns the response back
 * into pipe-delimited strings. Just before each operation the method calls ObtemArquivoLog, which
 * refills the shared arquivoLog and sobreescreveLog fields from the host executable's appSettings,
 * and passes those two fields plus a by-ref header string to the operation. That header becomes
 * element 0 of array results, and a null service result shrinks the array to just that element;
 * ReportaAgenda returns the header itself, and DataEntregaVeiculo returns it unless it is "OK".
 * Nested lists inside a record use '{' as the item terminator and '~' (or '}' in ReportaAgenda)
 * between sub-fields, and the private helpers write dates as dd/MM/yyyy and times as HH:mm by
 * zero-padding each part by hand.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Linq;

namespace JalneFen
{
    /// <summary>
    /// AutoDual makes the runtime generate a dual class interface, so COM clients can bind to the
    /// public methods early through the type library or late through IDispatch. That interface
    /// follows member order, so reordering or inserting public methods changes the layout that
    /// early-bound clients see.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ValdeRel
    {
        // propriedades DLL
        string arquivoLog;
        /// <summary>
        /// Filled by ObtemArquivoLog together with arquivoLog, the log path, which is String.Empty
        /// when its key is absent. Both are passed to each service operation. This flag stays true
        /// unless the configuration says false.
        /// </summary>
        bool sobreescreveLog;

        // ----------------------------------------------------------------------------------------
        private void ObtemArquivoLog()
        {
            // Both fields are reset to their defaults before the scan. A key removed from the
            // configuration since the previous call therefore falls back to an empty path and
            // overwrite = true instead of keeping the old value. The service methods call this
            // just before their operation, so the configuration is reopened on every call.
            arquivoLog = String.Empty;
            sobreescreveLog = true;

            // ConfigurationUserLevel.None opens the configuration of the executable that hosts the
            // process. When a COM client loads this class, the settings come from that client's
            // .exe.config, not from a file beside the library.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (config.AppSettings.Settings.Count > 0)
            {
                foreach (KeyValueConfigurationElement item in config.AppSettings.Settings)
                {
                    // Keys are compared after ToLower, so "ArquivoLog" and "ARQUIVOLOG" both
                    // match. The value is taken exactly as written.
                    if (item.Key.ToLower().Equals("arquivolog"))
                    {
                        arquivoLog = item.Value;
                    }
                    // Only the text "false", in any letter case, turns overwriting off. "0", "no"
                    // or an empty value leave sobreescreveLog at true.
                    if (item.Key.ToLower().Equals("sobreescrevelog") && (item.Value.ToLower().Equals("false")))
                    {
                        sobreescreveLog = false;
                    }
                }
            }
        }

        // ----------------
        // * FUNÇOES AUXILIARES *
		
        /// <summary>
        /// Função que devolve string Vazio em vez de NULL
        /// </summary>
        /// <param name="pParam"></param>
        /// <returns></returns>
        private String NullVazio(String pParam)
        {
            // Used while building result rows so that null service fields add nothing to the row.
            // For example NullVazio(null) yields "" and NullVazio("ABC") yields "ABC".
            if (pParam != null)
                return pParam;
            else
                return String.Empty;
        }

        /// <summary>
        /// Returns p2 whenever Int32.TryParse fails: null, empty text, letters, decimals such as
        /// "1.5", or values outside Int32 such as "3000000000". StrToIntDef("42", 0) gives 42 and
        /// StrToIntDef("", 0) gives 0. Only ReportaAgenda uses it; the other methods parse numbers
        /// with Convert, which throws instead.
        /// </summary>
        private int StrToIntDef(string p1, int p2)
        {
            Int32 x;
            if (Int32.TryParse(p1, out x))
                return x;
            else
                return p2;
        }

        private string DataToString(DateTime pParam)
        {
            // Builds dd/MM/yyyy by hand. Day and month get a leading zero below 10, and '/' is a
            // literal, not the culture's date separator. Example: 5 March 2024 gives "05/03/2024",
            // and a default DateTime gives "01/01/0001".
            string data;

            // Dia
            if (pParam.Day < 10)
                data = "0" + pParam.Day.ToString();
            else
                data = pParam.Day.ToString();

            data = data + "/";

            // Mês
            if (pParam.Month < 10)
                data = data + "0" + pParam.Month.ToString();
            else
                data = data + pParam.Month.ToString();

            // The year is padded by magnitude: 2024 stays "2024", 987 becomes "0987", 45 becomes
            // "0045" and 7 becomes "0007".
            data = data + "/";

            // Ano
            if (pParam.Year > 999)
                data = data + pParam.Year.ToString();
            else if (pParam.Year > 99)
                data = data + "0" + pParam.Year.ToString();
            else if (pParam.Year > 9)
                data = data + "00" + pParam.Year.ToString();
            else
                data = data + "000" + pParam.Year.ToString();

            return data;
        }

        private string HoraToString(DateTime pParam)
        {
            // Produces 24-hour HH:mm. Seconds are dropped, not rounded, so 9:05:59 gives "09:05"
            // and 14:30 gives "14:30". BuscaAgenda uses it for the customer check-in field.
            string hora;

            // Hora
            if (pParam.Hour < 10)
                hora = "0" + pParam.Hour.ToString();
            else
                hora = pParam.Hour.ToString();

            hora = hora + ":";

            // Minuto
            if (pParam.Minute < 10)
                hora = hora + "0" + pParam.Minute.ToString();
            else
                hora = hora + pParam.Minute.ToString();
            
            return hora;
        }

        private string DataHoraToString(DateTime pParam)
        {
            // Repeats the DataToString steps, adds a space, then repeats the HoraToString steps
            // instead of calling those helpers. A format change therefore has to be made in all
            // three. Example: 5 March 2024 09:05 gives "05/03/2024 09:05".
            string data;

            // Dia
            if (pParam.Day < 10)
                data = "0" + pParam.Day.ToString();
            else
                data = pParam.Day.ToString();

            data = data + "/";

            // Mês
            if (pParam.Month < 10)
                data = data + "0" + pParam.Month.ToString();
            else
                data = data + pParam.Month.ToString();

            data = data + "/";

            // Ano
            if (pParam.Year > 999)
                data = data + pParam.Year.ToString();
            else if (pParam.Year > 99)
                data = data + "0" + pParam.Year.ToString();
            else if (pParam.Year > 9)
                data = data + "00" + pParam.Year.ToString();
            else
                data = data + "000" + pParam.Year.ToString();

            data = data + " ";

            // Hora
            if (pParam.Hour < 10)
                data = data + "0" + pParam.Hour.ToString();
            else
                data = data + pParam.Hour.ToString();

            data = data + ":";

            // Minuto
            if (pParam.Minute < 10)
                data = data + "0" + pParam.Minute.ToString();
            else
                data = data + pParam.Minute.ToString();

            return data;
        }

        private Boolean DataValida(String p1)
        {
            // Reads the first four characters as a number and returns true only when it is above
            // 1980, so it expects year-first text. "2024-05-03" gives true; "1980-01-01" and
            // "ABCD-01-01" give false. Text shorter than four characters makes Substring throw
            // ArgumentOutOfRangeException.
            int Data;
            
            if (Int32.TryParse(p1.Substring(0, 4), out Data))
            {
                if (Data > 1980)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        
        // ----------------------
        // * METODOS DA INTERFACE *

        // ------------------------
        // * AGENDAMENTO DE VEICULOS *
        public string ReportaAgenda(String Agenda)
        {
            // An empty Agenda returns the marker text without calling any service. A null Agenda
            // throws before this check can answer.
            if (Agenda.Length < 1) { return "ERRO PARAMETROS"; }
            
            // Fields are read by position: 0 site code, 1 scheduling date, 2–3 dealer code and
            // name, 4–6 advisor code, name and national ID, 8–9 check-in and check-out, 10 KM, 11
            // advisor comment, 12–14 detail totals for parts, labor and service, 15
            // previous-budget flag, 16 order number, 17–18 open and closure dates, 19 category
            // letter, 20 working minutes, 21–23 order totals for parts, labor and overall, 24 VIN,
            // 25 plate, 26 parts list. Fewer than 27 fields throws IndexOutOfRangeException.
            String[] parametros = Agenda.Split('|');
            
            // Field 26 holds part entries separated by '{'. Inside an entry, '}' separates
            // sub-fields, and only entries containing '}' become parts. For example
            // "a}b}c}d}e}f}77}P-1}2}10{" splits into two entries, the second empty, so one part is
            // built.
            String[] Servicos = parametros[26].Split('{');
            
            String[] Pecas;
            // numPecas is the number of part entries found in the first pass. iPecas is the next
            // free slot in ServicePart during the second pass.
            int numServicos = Servicos.Length, numPecas = 0, i, iPecas = 0;

            ConsumerServiceSchedule.ReportVehicleAssistanceRequestType Assist = new ConsumerServiceSchedule.ReportVehicleAssistanceRequestType();
            ConsumerServiceSchedule.ServiceScheduleType Schedule = new ConsumerServiceSchedule.ServiceScheduleType();
            // The schedule carries one attendance status, one service order and one detail, each
            // filled at index 0 below.
            Schedule.AttendanceStatus = new ConsumerServiceSchedule.AttendanceStatusType[1];
            Schedule.ServiceOrder = new ConsumerServiceSchedule.ServiceOrderType[1];
            Schedule.ScheduleDetail = new ConsumerServiceSchedule.ScheduleDetailType[1];

            ConsumerServiceSchedule.LanromexDealerIdentity Cliente = new ConsumerServiceSchedule.LanromexDealerIdentity();
            // Only the site code goes into this identity object, which travels as the operation's
            // first argument, separate from the schedule.
            Cliente.SiteCode = parametros[0];

            ConsumerServiceSchedule.AdvisorType Consultor = new ConsumerServiceSchedule.AdvisorType();
            // Numeric codes go through StrToIntDef, so a blank or non-numeric advisor or dealer
            // code is sent as 0 instead of failing the call.
            Consultor.Code = StrToIntDef(parametros[4], 0);
            Consultor.Name = parametros[5];
            Consultor.NationalID = parametros[6];
            // Consultor and Revenda are single instances. They are referenced from the attendance
            // status, the detail, the service order and every part, so changing one after
            // assignment affects all of them.
            ConsumerServiceSchedule.DealerType Revenda = new ConsumerServiceSchedule.DealerType();
            Revenda.Code = StrToIntDef(parametros[2], 0);
            Revenda.Name = parametros[3];

            ConsumerServiceSchedule.ServiceOrderType OS = new ConsumerServiceSchedule.ServiceOrderType();

            // Status

            Schedule.AttendanceStatus[0] = new ConsumerServiceSchedule.AttendanceStatusType();
            // The attendance status takes field 1 as its scheduling date and sends an empty status
            // complement.
            Schedule.AttendanceStatus[0].Advisor = Consultor;
            Schedule.AttendanceStatus[0].Dealer = Revenda;
            // Convert.ToDateTime parses with the calling thread's current culture, so the same
            // text can mean different dates under different regional settings; empty text throws
            // FormatException. Field 1 is parsed again for the detail, the service order and each
            // part.
            Schedule.AttendanceStatus[0].Scheduling = Convert.ToDateTime(parametros[1]);
            Schedule.AttendanceStatus[0].StatusComplement = "";

            // Detalhes do Serviço
            Schedule.ScheduleDetail[0] = new ConsumerServiceSchedule.ScheduleDetailType();

            // Detail totals come from fields 12–14, while the service order below takes its own
            // totals from 21–23. The code does not compare the two sets.
            Schedule.ScheduleDetail[0].Advisor = Consultor;
            Schedule.ScheduleDetail[0].AdvisorComment = parametros[11];
            Schedule.ScheduleDetail[0].CustomerCheckin = Convert.ToDateTime(parametros[8]);
            Schedule.ScheduleDetail[0].CustomerCheckout = Convert.ToDateTime(parametros[9]);
            Schedule.ScheduleDetail[0].Dealer = Revenda;
            // Under the XmlSerializer convention these proxy types follow, an XxxSpecified flag of
            // false keeps the matching optional value out of the request. So Elevator,
            // OtherTotalValue, Overturn, Return, ThirdPartyTotalValue, VehicleWorkCompleted and
            // WorkExplained are not sent, while KM and PreviousBudget are.
            Schedule.ScheduleDetail[0].Elevator = false;
            Schedule.ScheduleDetail[0].ElevatorSpecified = false;
            // KMSpecified is true, so a blank or non-numeric field 10 is sent as KM 0 rather than
            // omitted.
            Schedule.ScheduleDetail[0].KM = StrToIntDef(parametros[10], 0);
            Schedule.ScheduleDetail[0].KMSpecified = true;
            // Money fields use Convert.ToDecimal with the current culture, so the decimal and
            // group separators expected in fields 12–14 and 21–23 depend on regional settings. An
            // empty field throws FormatException.
            Schedule.ScheduleDetail[0].LaborTotalValue = Convert.ToDecimal(parametros[13]);
            Schedule.ScheduleDetail[0].OtherTotalValue = 0m;
            Schedule.ScheduleDetail[0].OtherTotalValueSpecified = false;
            Schedule.ScheduleDetail[0].Overturn = false;
            Schedule.ScheduleDetail[0].OverturnSpecified = false;
            Schedule.ScheduleDetail[0].PartsTotalValue = Convert.ToDecimal(parametros[12]);
            // Convert.ToBoolean accepts only "True" or "False" in any case, with surrounding
            // spaces allowed. "1", "S" or an empty field 15 throws FormatException.
            Schedule.ScheduleDetail[0].PreviousBudget = Convert.ToBoolean(parametros[15]);
            Schedule.ScheduleDetail[0].PreviousBudgetSpecified = true;
            Schedule.ScheduleDetail[0].Return = false;
            Schedule.ScheduleDetail[0].ReturnSpecified = false;
            Schedule.ScheduleDetail[0].Scheduling = Convert.ToDateTime(parametros[1]);
            Schedule.ScheduleDetail[0].ServiceTotalValue = Convert.ToDecimal(parametros[14]);
            Schedule.ScheduleDetail[0].ThirdPartyTotalValue = 0m;
            Schedule.ScheduleDetail[0].ThirdPartyTotalValueSpecified = false;
            Schedule.ScheduleDetail[0].VehicleWorkCompleted = false;
            Schedule.ScheduleDetail[0].VehicleWorkCompletedSpecified = false;
            Schedule.ScheduleDetail[0].WorkExplained = false;
            Schedule.ScheduleDetail[0].WorkExplainedSpecified = false;

            // VIN and plate are copied as given, with no trimming or length check.
            Schedule.ScheduleDetail[0].Vin = parametros[24];
            Schedule.ScheduleDetail[0].LicensePlate = parametros[25];

            Schedule.ServiceOrder[0] = new ConsumerServiceSchedule.ServiceOrderType();
            Schedule.ServiceOrder[0].Advisor = Consultor;
            Schedule.ServiceOrder[0].ClosureDate = Convert.ToDateTime(parametros[18]);
            Schedule.ServiceOrder[0].Dealer = Revenda;
            Schedule.ServiceOrder[0].Group = 0;
            Schedule.ServiceOrder[0].GroupSpecified = false;
            Schedule.ServiceOrder[0].LaborTotalValue = Convert.ToDecimal(parametros[22]);
            Schedule.ServiceOrder[0].OpenDate = Convert.ToDateTime(parametros[17]);
            Schedule.ServiceOrder[0].OtherTotalValue = 0m;
            Schedule.ServiceOrder[0].OtherTotalValueSpecified = false;
            Schedule.ServiceOrder[0].PartsTotalValue = Convert.ToDecimal(parametros[21]);
            Schedule.ServiceOrder[0].Scheduling = Convert.ToDateTime(parametros[1]);
            // The category starts as MechanicalServices, and field 19 can switch it to Accessories
            // (A), Bodyshop (B), Warranty (W) or Internal (I). The comparison is case-sensitive,
            // so "a", an empty field or any other letter keeps MechanicalServices.
            Schedule.ServiceOrder[0].ServiceOrderCategory = ConsumerServiceSchedule.ServiceOrderCategoryType.MechanicalServices;
            if (parametros[19].Equals("A"))
                Schedule.ServiceOrder[0].ServiceOrderCategory = ConsumerServiceSchedule.ServiceOrderCategoryType.Accessories;
            else if (parametros[19].Equals("B"))
                Schedule.ServiceOrder[0].ServiceOrderCategory = ConsumerServiceSchedule.ServiceOrderCategoryType.Bodyshop;
            else if (parametros[19].Equals("W"))
                Schedule.ServiceOrder[0].ServiceOrderCategory = ConsumerServiceSchedule.ServiceOrderCategoryType.Warranty;
            else if (parametros[19].Equals("I"))
                Schedule.ServiceOrder[0].ServiceOrderCategory = ConsumerServiceSchedule.ServiceOrderCategoryType.Internal;
            // Field 16 becomes the order number, or 0 if it does not parse. The technician fields
            // that follow are zeroed and flagged unspecified, so no technician is reported.
            Schedule.ServiceOrder[0].ServiceOrderNumber = StrToIntDef(parametros[16], 0);
            Schedule.ServiceOrder[0].TechnicianCode = 0;
            Schedule.ServiceOrder[0].TechnicianCodeSpecified = false;
            Schedule.ServiceOrder[0].TechnicianName = "";
            Schedule.ServiceOrder[0].ThirdPartyTotalValue = 0m;
            Schedule.ServiceOrder[0].ThirdPartyTotalValueSpecified = false;
            Schedule.ServiceOrder[0].TotalValue = Convert.ToDecimal(parametros[23]);
            Schedule.ServiceOrder[0].WorkingMinutes = StrToIntDef(parametros[20], 0);

            // Peças 
            for (i = 0; i < numServicos; i++)
            {
                // The first pass counts entries containing '}' so ServicePart can be allocated at
                // its exact size. The second loop must test the same condition, or iPecas would
                // run past the array or leave null slots. On .NET Framework, string has no
                // Contains(char) overload, so this call binds to Enumerable.Contains from
                // System.Linq.
                if (Servicos[i].Contains('}'))
                    numPecas++;
            }
            // With no entry containing '}', including an empty field 26, numPecas is 0 and an
            // empty array is attached.
            Schedule.ServicePart = new ConsumerServiceSchedule.ServicePartType[numPecas];
            for (i = 0; i < numServicos; i++)
            {
                if (Servicos[i].Contains('}'))
                {
                    // Sub-field 6 is the order number, 7 the part code, 8 the quantity and 9 the
                    // value; sub-fields 0–5 are not read. An entry with fewer than ten
                    // '}'-separated pieces throws IndexOutOfRangeException.
                    Pecas = Servicos[i].Split('}');
                    Schedule.ServicePart[iPecas] = new ConsumerServiceSchedule.ServicePartType();
                    Schedule.ServicePart[iPecas].Advisor = Consultor;
                    Schedule.ServicePart[iPecas].Dealer = Revenda;
                    Schedule.ServicePart[iPecas].PartsCode = Pecas[7];
                    Schedule.ServicePart[iPecas].PartsValue = Convert.ToDecimal(Pecas[9]);
                    Schedule.ServicePart[iPecas].Scheduling = Convert.ToDateTime(parametros[1]);
                    Schedule.ServicePart[iPecas].ServiceOrderNumber = StrToIntDef(Pecas[6], 0);
                    // The quantity is narrowed to Int16 by a cast. In the default unchecked
                    // context, values above 32767 wrap, so 40000 becomes -25536.
                    Schedule.ServicePart[iPecas].UsedQuantity = (Int16)StrToIntDef(Pecas[8], 0);

                    iPecas++;
                }
            }

            // The request carries only the schedule; the site-code identity is passed beside it.
            Assist.ServiceSchedule = Schedule;

            // A client is built with its parameterless constructor for this one call and closed
            // once the operation returns.
            ConsumerServiceSchedule.ConsumerServiceScheduleClient api = new ConsumerServiceSchedule.ConsumerServiceScheduleClient();

            // Log settings are reloaded after the request is built and just before the call, so
            // the values passed match the current configuration file.
            ObtemArquivoLog();

            String _customHeaderString = "";
            // SecurityProtocol is a process-wide static. Setting it to Tls12 alone also limits
            // every later connection made through ServicePointManager in the hosting process, not
            // only this call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The operation fills _customHeaderString through ref. If it throws, the exception
            // reaches the caller and Close is skipped.
            api.ReportVehicleAssistance(Cliente, Assist, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            // The caller receives only the header text produced by the operation, not any object
            // from the service.
            return _customHeaderString;
        }

        // ------------------------
        // * CONSULTA DE AGENDAMENTOS *
        public string[] BuscaAgenda(String Revenda)
        {
            // An empty argument returns null rather than an array, so callers must test for that
            // before reading element 0.
            if (Revenda.Length < 1) { return null; }

            // Fields: 0 site code, 1 dealer code, 2 optional category letter, 3–4 date range. When
            // field 2 is empty the range is not read, so "SITE|123|" is enough; otherwise five
            // fields are needed. Field 1 uses Convert.ToInt32 and throws on non-numeric text,
            // unlike ReportaAgenda's fallback to 0.
            String[] parametros = Revenda.Split('|');

            ConsumerServiceSchedule.ConsumerServiceScheduleClient api = new ConsumerServiceSchedule.ConsumerServiceScheduleClient();

            ConsumerServiceSchedule.LanromexDealerIdentity Cliente = new ConsumerServiceSchedule.LanromexDealerIdentity();
            Cliente.SiteCode = parametros[0];

            ConsumerServiceSchedule.RetrieveScheduleRequestType Agenda = new ConsumerServiceSchedule.RetrieveScheduleRequestType();

            Agenda.Dealer = new ConsumerServiceSchedule.DealerType();
            Agenda.Dealer.Code = Convert.ToInt32(parametros[1]);
            // Regular is the default. A non-empty field 2 other than C or D, such as "R", still
            // marks the category as specified and sends Regular.
            Agenda.SchedulingCategory = ConsumerServiceSchedule.SchedulingCategoryType.Regular;

            if (parametros[2].Length > 0)
            {
                Agenda.SchedulingCategorySpecified = true;
                if (parametros[2].Equals("C"))
                {
                    Agenda.SchedulingCategory = ConsumerServiceSchedule.SchedulingCategoryType.Cancel;
                }
                else if (parametros[2].Equals("D"))
                {
                    Agenda.SchedulingCategory = ConsumerServiceSchedule.SchedulingCategoryType.Delivery;
                }

                // A bad date in field 3 or 4 throws.
                DateTime datade = Convert.ToDateTime(parametros[3]);
                DateTime dataate = Convert.ToDateTime(parametros[4]);

                Agenda.SchedulingFromSpecified = true;
                Agenda.SchedulingFrom = datade;
                Agenda.SchedulingToSpecified = true;
                Agenda.SchedulingTo = dataate;
            }
            else
            {
                // Without field 2 no filter is sent. The category and both dates are flagged
                // unspecified, and the dates set here are placeholders that those flags keep out
                // of the request.
                Agenda.SchedulingCategorySpecified = false;
                Agenda.SchedulingFromSpecified = false;
                Agenda.SchedulingFrom = new DateTime(2000, 1, 1);
                Agenda.SchedulingToSpecified = false;
                Agenda.SchedulingTo = new DateTime(2100, 1, 1);
            }

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ConsumerServiceSchedule.ScheduleType[] colAgenda = api.RetrieveSchedule(Cliente, Agenda, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            // A null result gives a one-element array holding only the header text.
            if (colAgenda != null)
            {
                // The first pass counts entries whose category is not Delivery so the array can be
                // sized exactly, with one extra slot at index 0 for the header. For example, five
                // entries of which two are Delivery give an array of four.
                int i = 0, count = 0;
                for (i = 0; i < colAgenda.Length; i++)
                {
                    if (colAgenda[i].SchedulingCategory != ConsumerServiceSchedule.SchedulingCategoryType.Delivery)
                        count++;
                }

                string[] retorno = new string[count + 1];

                retorno[0] = _customHeaderString;
                // count is reused as the write position, starting after the header. It advances
                // only for kept entries, matching the first pass.
                count = 1;
                for (i = 0; i < colAgenda.Length; i++)
                {
                    if (colAgenda[i].SchedulingCategory != ConsumerServiceSchedule.SchedulingCategoryType.Delivery)
                    {
                        // Each row has 26 '|'-separated fields: processing date-time, category,
                        // assistance date-time, dealer code and name, advisor code and name,
                        // status, status info, plate, VIN, model, customer ID, first and last
                        // name, verbalization, service list, advisor remark, Passante,
                        // ServiceReturn, check-in time, scheduling user, download date,
                        // cancelation date-time, cancelation user and cancelation download date.
                        // The category appears as its enum member name, such as Regular or Cancel.
                        retorno[count] = NullVazio(DataHoraToString(colAgenda[i].Processing)) + "|";
                        retorno[count] += NullVazio(colAgenda[i].SchedulingCategory.ToString()) + "|";
                        retorno[count] += NullVazio(DataHoraToString(colAgenda[i].AssistanceSchedule)) + "|";
                        // Dealer, Advisor, Vehicle and Customer are dereferenced without a null
                        // check. An entry lacking one of them throws NullReferenceException, and
                        // the whole call fails.
                        retorno[count] += NullVazio(colAgenda[i].Dealer.Code.ToString()) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Dealer.Name) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Advisor.Code.ToString()) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Advisor.Name) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Status.ToString()) + "|";
                        retorno[count] += NullVazio(colAgenda[i].StatusInfo) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Vehicle.LicensePlate) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Vehicle.VIN) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Vehicle.ModelCode) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Customer.NationalID) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Customer.FirstName) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Customer.LastName) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Verbalization) + "|";

                        // Services are packed into one field as code~description pairs, each
                        // closed by '{'. Two services give "10~Oil{20~Filter{"; a null list leaves
                        // the field empty.
                        if (colAgenda[i].Service != null)
                        {
                            for (int ii = 0; ii < colAgenda[i].Service.Length; ii++)
                            {
                                retorno[count] += NullVazio(colAgenda[i].Service[ii].Code.ToString()) + "~";
                                retorno[count] += NullVazio(colAgenda[i].Service[ii].Description) + "{";
                            }
                        }
                        retorno[count] += "|";
                        retorno[count] += NullVazio(colAgenda[i].AdvisorsRemark) + "|";
                        retorno[count] += NullVazio(colAgenda[i].Passante.ToString()) + "|";
                        retorno[count] += NullVazio(colAgenda[i].ServiceReturn.ToString()) + "|";
                        // Check-in is written as time only, the download dates as date only and
                        // the cancelation as date and time. Unset values therefore appear as
                        // "00:00", "01/01/0001" and "01/01/0001 00:00".
                        retorno[count] += NullVazio(HoraToString(colAgenda[i].CustomerCheckin)) + "|";
                        retorno[count] += NullVazio(colAgenda[i].SchedulingUser) + "|";
                        retorno[count] += NullVazio(DataToString(colAgenda[i].Downloading)) + "|";
                        retorno[count] += NullVazio(DataHoraToString(colAgenda[i].Cancelation)) + "|";
                        retorno[count] += NullVazio(colAgenda[i].CancelationUser) + "|";
                        // The last field has no trailing '|', so splitting a row on '|' gives 26
                        // parts when no value contains '|'.
                        retorno[count] += NullVazio(DataToString(colAgenda[i].CancelationDownloading));
                        count++;
                    }
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // --------------------
        // * PROSPECCAO DE CLIENTES *
        public string[] Prospeccao(string[] Revendas)
        {
            // An empty array returns null. A null array throws NullReferenceException at the
            // length test.
            if (Revendas.Length < 1) { return null; }

            // Each element is "division|dealer". The division goes through Convert.ToInt32 and
            // throws FormatException on non-numeric text, and all dealers are sent in one
            // operation call.
            QueryLeadService.DealerIdentityType[] Concessionarias = new QueryLeadService.DealerIdentityType[Revendas.Length];
            for (int i = 0; i < Revendas.Length; i++)
            {
                QueryLeadService.DealerIdentityType atual = new QueryLeadService.DealerIdentityType();
                String[] parametros = Revendas[i].Split('|');
                
                atual.DivisionCode = Convert.ToInt32(parametros[0]);
                atual.DealerCode = parametros[1];

                Concessionarias[i] = atual;
            }
            
            QueryLeadService.QueryLeadClient api = new QueryLeadService.QueryLeadClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            QueryLeadService.LeadType[] colProspeccao = api.QueryLeadOperation(Concessionarias, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colProspeccao != null)
            {
                // One row per lead follows the header slot, so n leads produce n + 1 elements.
                String[] retorno = new String[colProspeccao.Length + 1];
                retorno[0] = _customHeaderString;

                int i = 0, count = 1;
                while (i < colProspeccao.Length)
                {
                    // Row layout, 39 fields: division, dealer, lead code, client code, full name,
                    // DOC1, DOC2, gender, person type, e-mail, marital state, education degree,
                    // birth date, seven home-address fields, three home-phone fields, occupation,
                    // three business-phone fields, three alternative-phone fields, seven
                    // business-address fields, DMS client code and model code.
                    retorno[count] = NullVazio(colProspeccao[i].DivisionCode.ToString()) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].DealerCode) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Code) + "|";
                    // Customer itself is not null-checked, so a lead without one throws
                    // NullReferenceException.
                    retorno[count] += NullVazio(colProspeccao[i].Customer.ClientCode.ToString()) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Customer.FullName) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Customer.DOC1) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Customer.DOC2) + "|";
                    // Gender, person type, marital state and education degree are written with
                    // ToString. For enum-typed values that yields the member name, not a code.
                    retorno[count] += NullVazio(colProspeccao[i].Customer.Gender.ToString()) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Customer.PersonType.ToString()) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Customer.Email) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Customer.MaritalState.ToString()) + "|";
                    retorno[count] += NullVazio(colProspeccao[i].Customer.EducationDegree.ToString()) + "|";
                    // BirthDate is formatted even when the service left it unset; a default
                    // DateTime prints as "01/01/0001".
                    retorno[count] += DataToString(colProspeccao[i].Customer.BirthDate) + "|";

                    if (colProspeccao[i].Customer.HomeAddress != null)
                    {
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomeAddress.Street) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomeAddress.Number) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomeAddress.Complement) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomeAddress.City) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomeAddress.State) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomeAddress.ZIP) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomeAddress.District) + "|";
                    }
                    else
                    {
                        // Seven empty fields stand in for a missing address, the same count the
                        // filled branch writes, so later columns keep their positions. The phone
                        // branches do the same with three.
                        retorno[count] += "|||||||";
                    }

                    if (colProspeccao[i].Customer.HomePhone != null)
                    {
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomePhone.Area) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomePhone.Number) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.HomePhone.Extension) + "|";
                    }
                    else
                    {
                        retorno[count] += "|||";
                    }
                    
                    retorno[count] += NullVazio(colProspeccao[i].Customer.OccupationCode) + "|";
                    
                    if (colProspeccao[i].Customer.BusinessPhone != null)
                    {
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessPhone.Area) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessPhone.Number) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessPhone.Extension) + "|";
                    }
                    else
                    {
                        retorno[count] += "|||";
                    }

                    if (colProspeccao[i].Customer.AlternativePhone != null)
                    {
                        retorno[count] += NullVazio(colProspeccao[i].Customer.AlternativePhone.Area) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.AlternativePhone.Number) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.AlternativePhone.Extension) + "|";
                    }
                    else
                    {
                        retorno[count] += "|||";
                    }

                    if (colProspeccao[i].Customer.BusinessAddress != null)
                    {
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessAddress.Street) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessAddress.Number) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessAddress.Complement) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessAddress.City) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessAddress.State) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessAddress.ZIP) + "|";
                        retorno[count] += NullVazio(colProspeccao[i].Customer.BusinessAddress.District) + "|";
                    }
                    else
                    {
                        retorno[count] += "|||||||";
                    }

                    retorno[count] += NullVazio(colProspeccao[i].Customer.DMSClientCode) + "|";
                    // No trailing '|' follows the model code, keeping the count at 39.
                    retorno[count] += NullVazio(colProspeccao[i].ModelCode);
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ------------------------------------
        // * CONSULTA DE VEICULOS POR PERÍODO *
        public string[] ConsultaCVVGporData(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }
            
            QueryCVVGService.DealerIdentityType[] Concessionarias = new QueryCVVGService.DealerIdentityType[Parametros.Length];
            // data starts as the current time but is always replaced by the first element's date,
            // because the empty check guarantees the loop runs at least once.
            DateTime data = DateTime.Now;

            for (int i = 0; i < Parametros.Length; i++)
            {
                QueryCVVGService.DealerIdentityType atual = new QueryCVVGService.DealerIdentityType();
                // Each element is "date|division|dealer". Only the first element's field 0 sets
                // the query date; later elements' field 0 is ignored, but the position must still
                // exist because fields 1 and 2 are read.
                String[] parametros = Parametros[i].Split('|');

                if (i == 0) { data = Convert.ToDateTime(parametros[0]); }
                atual.DivisionCode = Convert.ToInt32(parametros[1]);
                atual.DealerCode = parametros[2];

                Concessionarias[i] = atual;
            }
            
            QueryCVVGService.QueryCVVGClient api = new QueryCVVGService.QueryCVVGClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // One call covers the chosen date and all listed dealers.
            QueryCVVGService.CVVGType[] colVeiculo = api.QueryCVVGByDateOperation(data, Concessionarias, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;

                int i = 0, count = 1;
                while (i < colVeiculo.Length)
                {
                    // Each row has 11 fields: division, VIN, dealer, date, error id, error text,
                    // invoice date, invoice number, salesman document, salesman name and status.
                    // VIN and dealer are concatenated directly; in C# a null string concatenates
                    // as empty.
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].VIN + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    // Both dates go through DataToString, so an unset date shows as "01/01/0001".
                    retorno[count] += DataToString(colVeiculo[i].Date) + "|";
                    retorno[count] += NullVazio(colVeiculo[i].ErrorId) + "|";
                    retorno[count] += NullVazio(colVeiculo[i].ErrorSamis) + "|";
                    retorno[count] += DataToString(colVeiculo[i].InvoiceDate) + "|";
                    retorno[count] += NullVazio(colVeiculo[i].InvoiceNumber) + "|";
                    retorno[count] += NullVazio(colVeiculo[i].SalesmanDOC1) + "|";
                    retorno[count] += NullVazio(colVeiculo[i].SalesmanName) + "|";
                    retorno[count] += NullVazio(colVeiculo[i].Status);
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ---------------------------
        // * CONSULTA DE VEICULOS - COD 4 *
        public string[] ConsultaCVVG(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            // Each element is "division|VIN|dealer". The array is named for dealers but holds
            // vehicle identities.
            QueryCVVGService.VehicleIdentityType[] Concessionarias = new QueryCVVGService.VehicleIdentityType[Parametros.Length];

            for (int j = 0; j < Parametros.Length; j++)
            {
                QueryCVVGService.VehicleIdentityType atual = new QueryCVVGService.VehicleIdentityType();
                String[] parametros = Parametros[j].Split('|');

                atual.DivisionCode = Convert.ToInt32(parametros[0]);
                atual.VIN = parametros[1];
                atual.DealerCode = parametros[2];

                Concessionarias[j] = atual;
            }
            
            // Here TLS 1.2 is set before the client is constructed, not just before the call. Both
            // happen before the operation, so the request uses the same setting.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            QueryCVVGService.QueryCVVGClient api = new QueryCVVGService.QueryCVVGClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            QueryCVVGService.CVVGType[] colVeiculo = api.QueryCVVGOperation(Concessionarias, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            // A null result returns only the header, the same shape the other query methods give.
            if (colVeiculo == null) { return new string[] { _customHeaderString }; }

            // Rows use the same 11-field layout as ConsultaCVVGporData, so callers can parse both
            // the same way; change them together.
            String[] retorno = new String[colVeiculo.Length + 1];
            retorno[0] = _customHeaderString;
            int i = 0, count = 1;

            while (i < colVeiculo.Length)
            {
                retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                retorno[count] += colVeiculo[i].VIN + "|";
                retorno[count] += colVeiculo[i].DealerCode + "|";
                retorno[count] += DataToString(colVeiculo[i].Date) + "|";
                retorno[count] += NullVazio(colVeiculo[i].ErrorId) + "|";
                retorno[count] += NullVazio(colVeiculo[i].ErrorSamis) + "|";
                retorno[count] += DataToString(colVeiculo[i].InvoiceDate) + "|";
                retorno[count] += NullVazio(colVeiculo[i].InvoiceNumber) + "|";
                retorno[count] += NullVazio(colVeiculo[i].SalesmanDOC1) + "|";
                retorno[count] += NullVazio(colVeiculo[i].SalesmanName) + "|";
                retorno[count] += NullVazio(colVeiculo[i].Status);
                
                i++;
                count++;
            }
            return retorno;
        }

        // -----------------------
        // * CANCELAR PEDIDO DE VENDA *
        public string[] CancelaPedido(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            CancelPurchaseOrderService.PurchaseOrderIdentityType[] PedidosCancelamento = new CancelPurchaseOrderService.PurchaseOrderIdentityType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                CancelPurchaseOrderService.PurchaseOrderIdentityType parametro = new CancelPurchaseOrderService.PurchaseOrderIdentityType();
                // Each element is "division|dealer|orderCode|DMSOrderCode". All four positions
                // must be present, and the division must parse as an Int32.
                String[] parametros = Parametros[i].Split('|');

                parametro.DivisionCode = Convert.ToInt32(parametros[0]);
                parametro.DealerCode = parametros[1];
                parametro.PurchaseOrderCode = parametros[2];
                parametro.DMSPurchaseOrderCode = parametros[3];

                PedidosCancelamento[i] = parametro;
            }

            CancelPurchaseOrderService.CancelPurchaseOrderClient api = new CancelPurchaseOrderService.CancelPurchaseOrderClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The whole batch of cancelations goes out in one operation call.
            CancelPurchaseOrderService.PurchaseOrderProcessingResultType[] colVeiculo = api.CancelPurchaseOrderOperation(PedidosCancelamento, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] =_customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    // Each row has six fields with no trailing '|': division, dealer, order code,
                    // DMS order code, status name and message. VendaVeiculo returns rows in this
                    // same layout.
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].PurchaseOrderCode + "|";
                    retorno[count] += colVeiculo[i].DMSPurchaseOrderCode + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    // Message is concatenated directly, so a null message just ends the row after
                    // the status.
                    retorno[count] += colVeiculo[i].Message;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ----------------------
        // * RESERVA DE VEICULO *
        public string[] ReservaVeiculo(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            ReserveVehicleService.VehicleReservationType[] ReservasVeiculo = new ReserveVehicleService.VehicleReservationType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                ReserveVehicleService.VehicleReservationType parametro = new ReserveVehicleService.VehicleReservationType();
                // Each element is "division|VIN|dealer|salesman|lockStart". The start date is
                // parsed with the current culture, and an empty one throws FormatException.
                String[] parametros = Parametros[i].Split('|');

                parametro.DivisionCode = Convert.ToInt32(parametros[0]);
                parametro.VIN = parametros[1];
                parametro.DealerCode = parametros[2];
                parametro.SalesmanCode = parametros[3];
                parametro.LockStartDate = Convert.ToDateTime(parametros[4]);

                ReservasVeiculo[i] = parametro;
            }

            ReserveVehicleService.ReserveVehicleClient api = new ReserveVehicleService.ReserveVehicleClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ReserveVehicleService.VehicleProcessingResultType[] colVeiculo = api.ReserveVehicleOperation(ReservasVeiculo, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    // Result rows are division, VIN, dealer, status and message. BloqueioVeiculo,
                    // DesbloqueioVeiculo and RecebimentoVeiculo produce the same five-field
                    // layout.
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].VIN + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += colVeiculo[i].Message;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ---------------------
        // * BLOQUEIO DE VEICULO *
        public string[] BloqueioVeiculo(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            BlockVehicleService.VehicleBlockType[] BloqueioVeiculos = new BlockVehicleService.VehicleBlockType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                BlockVehicleService.VehicleBlockType parametro = new BlockVehicleService.VehicleBlockType();
                // Same record as ReservaVeiculo plus field 5, the lock end date, so six fields are
                // needed. The two dates are parsed separately, and nothing here compares them.
                String[] parametros = Parametros[i].Split('|');

                parametro.DivisionCode = Convert.ToInt32(parametros[0]);
                parametro.VIN = parametros[1];
                parametro.DealerCode = parametros[2];
                parametro.SalesmanCode = parametros[3];
                parametro.LockStartDate = Convert.ToDateTime(parametros[4]);
                parametro.LockEndDate = Convert.ToDateTime(parametros[5]);

                BloqueioVeiculos[i] = parametro;
            }

            // All records are parsed before the client is created, so a malformed record anywhere
            // in the array fails the call before anything is sent.
            BlockVehicleService.BlockVehicleClient api = new BlockVehicleService.BlockVehicleClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            BlockVehicleService.VehicleProcessingResultType[] colVeiculo = api.BlockVehicleOperation(BloqueioVeiculos, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].VIN + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += colVeiculo[i].Message;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ---------------------
        // * DESBLOQUEIO DE VEICULO *
        public string[] DesbloqueioVeiculo(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            UnlockVehicleService.VehicleIdentityType[] DesbloqueioVeiculos = new UnlockVehicleService.VehicleIdentityType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                UnlockVehicleService.VehicleIdentityType parametro = new UnlockVehicleService.VehicleIdentityType();
                // Unlock needs only "division|VIN|dealer"; extra fields are ignored.
                String[] parametros = Parametros[i].Split('|');

                parametro.DivisionCode = Convert.ToInt32(parametros[0]);
                parametro.VIN = parametros[1];
                parametro.DealerCode = parametros[2];

                DesbloqueioVeiculos[i] = parametro;
            }

            UnlockVehicleService.UnlockVehicleClient api = new UnlockVehicleService.UnlockVehicleClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            UnlockVehicleService.VehicleProcessingResultType[] colVeiculo = api.UnlockVehicleOperation(DesbloqueioVeiculos, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].VIN + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += colVeiculo[i].Message;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ----------------------------
        // * RECEBIMENTO DO VEICULO *
        public string[] RecebimentoVeiculo(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            ReceiveVehicleService.VehicleIdentityType[] RecebimentoVeiculos = new ReceiveVehicleService.VehicleIdentityType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                ReceiveVehicleService.VehicleIdentityType parametro = new ReceiveVehicleService.VehicleIdentityType();
                // Same three-field "division|VIN|dealer" record as DesbloqueioVeiculo, built into
                // the receive service's own VehicleIdentityType.
                String[] parametros = Parametros[i].Split('|');

                parametro.DivisionCode = Convert.ToInt32(parametros[0]);
                parametro.VIN = parametros[1];
                parametro.DealerCode = parametros[2];

                RecebimentoVeiculos[i] = parametro;
            }

            ReceiveVehicleService.ReceiveVehicleClient api = new ReceiveVehicleService.ReceiveVehicleClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            ReceiveVehicleService.VehicleProcessingResultType[] colVeiculo = api.ReceiveVehicleOperation(RecebimentoVeiculos, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].VIN + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += colVeiculo[i].Message;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ------------------------------
        // * FLUXO DE LOJA *
        public string[] FluxodeLoja(string[] Parametros)
        {
            // Empty input returns null without building any request.
            if (Parametros.Length < 1) { return null; }

            ShareActivitiesService.OpportunityType[] Atividades = new ShareActivitiesService.OpportunityType[Parametros.Length];
                        
            for (int i = 0; i < Parametros.Length; i++)
            {
                ShareActivitiesService.OpportunityType parametro = new ShareActivitiesService.OpportunityType();
                // Each element is one opportunity of at least 47 fields: 0–2 division, dealer and
                // code; 3–12 customer identity and profile; 13–19 home address; 20–22 home phone;
                // 23 occupation; 24–26 business phone; 27–29 alternative phone; 30–36 business
                // address; 37 DMS client code; 38–45 model, DMS opportunity, date, status, close
                // reason, contact source, test drive offered and taken; 46 the activity list.
                String[] parametros = Parametros[i].Split('|');

                parametro.DivisionCode = Convert.ToInt32(parametros[0]);
                parametro.DealerCode = parametros[1];
                // Optional text fields are copied only when non-empty, so an empty field leaves
                // the property null rather than an empty string.
                if (parametros[2].Length > 0) { parametro.Code = parametros[2]; }
                
                // Dados do Cliente
                ShareActivitiesService.CustomerType cliente = new ShareActivitiesService.CustomerType();
                // A non-empty client code must be numeric, or Convert.ToInt32 throws. An empty one
                // clears ClientCodeSpecified, so no code is sent.
                if (parametros[3].Length > 0) { cliente.ClientCode = Convert.ToInt32(parametros[3]); cliente.ClientCodeSpecified = true; } else { cliente.ClientCodeSpecified = false; }
                if (parametros[4].Length > 0) { cliente.FullName = parametros[4]; }
                if (parametros[5].Length > 0) { cliente.DOC1 = parametros[5]; }
                if (parametros[6].Length > 0) { cliente.DOC2 = parametros[6]; }
                // Gender accepts "F" or "M". Any other value leaves Gender at its default, and no
                // flag is changed.
                if (parametros[7].Equals("F"))
                    cliente.Gender = ShareActivitiesService.CustomerTypeGender.F;
                else if (parametros[7].Equals("M"))
                    cliente.Gender = ShareActivitiesService.CustomerTypeGender.M;
                // Person type maps "F" to Item1 and "J" to Item2. Other values leave the default.
                if (parametros[8].Equals("F"))
                    cliente.PersonType = ShareActivitiesService.CustomerTypePersonType.Item1;
                else if (parametros[8].Equals("J"))
                    cliente.PersonType = ShareActivitiesService.CustomerTypePersonType.Item2;
                if (parametros[9].Length > 0) { cliente.Email = parametros[9]; }
                // The flag is raised first and cleared by the final else, so only the eight listed
                // letters are sent. "X" or an empty field omits marital state.
                cliente.MaritalStateSpecified = true;

                if (parametros[10].Equals("A"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.A;
                else if (parametros[10].Equals("C"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.C;
                else if (parametros[10].Equals("D"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.D;
                else if (parametros[10].Equals("E"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.E;
                else if (parametros[10].Equals("N"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.N;
                else if (parametros[10].Equals("O"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.O;
                else if (parametros[10].Equals("S"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.S;
                else if (parametros[10].Equals("V"))
                    cliente.MaritalState = ShareActivitiesService.CustomerTypeMaritalState.V;
                else
                    cliente.MaritalStateSpecified = false;

                // Education follows the same pattern: one digit "0" to "9" maps to Item0–Item9,
                // and anything else, including "10" or a blank, omits the value.
                cliente.EducationDegreeSpecified = true;
                if (parametros[11].Equals("0"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item0;
                else if (parametros[11].Equals("1"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item1;
                else if (parametros[11].Equals("2"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item2;
                else if (parametros[11].Equals("3"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item3;
                else if (parametros[11].Equals("4"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item4;
                else if (parametros[11].Equals("5"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item5;
                else if (parametros[11].Equals("6"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item6;
                else if (parametros[11].Equals("7"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item7;
                else if (parametros[11].Equals("8"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item8;
                else if (parametros[11].Equals("9"))
                    cliente.EducationDegree = ShareActivitiesService.CustomerTypeEducationDegree.Item9;
                else
                    cliente.EducationDegreeSpecified = false;

                // An empty birth date leaves BirthDateSpecified false. A non-empty one must parse
                // in the current culture, or FormatException is thrown.
                if (parametros[12].Length > 0)
                {
                    cliente.BirthDate = Convert.ToDateTime(parametros[12]);
                    cliente.BirthDateSpecified = true;
                }
                else
                {
                    cliente.BirthDateSpecified = false;
                }
                
                // Endereço Residencial
                ShareActivitiesService.AddressType DadosEndereco = new ShareActivitiesService.AddressType();
                // HomeAddress is attached even when fields 13–19 are all empty. City and State
                // skip the emptiness check, so they become empty strings instead of null.
                if (parametros[13].Length > 0) { DadosEndereco.Street = parametros[13]; }
                if (parametros[14].Length > 0) { DadosEndereco.Number = parametros[14]; }
                if (parametros[15].Length > 0) { DadosEndereco.Complement = parametros[15]; }
                DadosEndereco.City = parametros[16];
                DadosEndereco.State = parametros[17];
                if (parametros[18].Length > 0) { DadosEndereco.ZIP = parametros[18]; }
                if (parametros[19].Length > 0) { DadosEndereco.District = parametros[19]; }
                cliente.HomeAddress = DadosEndereco;

                // Telefone Residencial
                if (parametros[21].Length > 0)
                {
                    // A home phone is built only when its number, field 21, is non-empty; area
                    // (20) and extension (22) are ignored otherwise. The business phone (24–26)
                    // and alternative phone (27–29) below follow the same rule, with the number in
                    // the middle position.
                    ShareActivitiesService.PhoneType DadosTelefone = new ShareActivitiesService.PhoneType();
                    if (parametros[20].Length > 0) { DadosTelefone.Area = parametros[20]; }
                    DadosTelefone.Number = parametros[21];
                    if (parametros[22].Length > 0) { DadosTelefone.Extension = parametros[22]; }
                    cliente.HomePhone = DadosTelefone;
                }
                
                // Occupation, field 23, sits between the home and business phones in the record.
                if (parametros[23].Length > 0) { cliente.OccupationCode = parametros[23]; }

                // Telefone Comercial
                if (parametros[25].Length > 0)
                {
                    ShareActivitiesService.PhoneType DadosTelefone = new ShareActivitiesService.PhoneType();
                    if (parametros[24].Length > 0) { DadosTelefone.Area = parametros[24]; }
                    DadosTelefone.Number = parametros[25];
                    if (parametros[26].Length > 0) { DadosTelefone.Extension = parametros[26]; }
                    cliente.BusinessPhone = DadosTelefone;
                }

                // Telefone Temp/Recado
                if (parametros[28].Length > 0)
                {
                    ShareActivitiesService.PhoneType DadosTelefone = new ShareActivitiesService.PhoneType();
                    if (parametros[27].Length > 0) { DadosTelefone.Area = parametros[27]; }
                    DadosTelefone.Number = parametros[28];
                    if (parametros[29].Length > 0) { DadosTelefone.Extension = parametros[29]; }
                    cliente.AlternativePhone = DadosTelefone;
                }

                // Endereco Comercial
                if ((parametros[33].Length > 0) && (parametros[34].Length > 0))
                {
                    // The business address is attached only when both city (33) and state (34) are
                    // present. Street, number, complement, ZIP and district without them are
                    // dropped.
                    ShareActivitiesService.AddressType DadosEnderecoCom = new ShareActivitiesService.AddressType();
                    if (parametros[30].Length > 0) { DadosEnderecoCom.Street = parametros[30]; }
                    if (parametros[31].Length > 0) { DadosEnderecoCom.Number = parametros[31]; }
                    if (parametros[32].Length > 0) { DadosEnderecoCom.Complement = parametros[32]; }
                    if (parametros[33].Length > 0) { DadosEnderecoCom.City = parametros[33]; }
                    if (parametros[34].Length > 0) { DadosEnderecoCom.State = parametros[34]; }
                    if (parametros[35].Length > 0) { DadosEnderecoCom.ZIP = parametros[35]; }
                    if (parametros[36].Length > 0) { DadosEnderecoCom.District = parametros[36]; }
                    cliente.BusinessAddress = DadosEnderecoCom;
                }
                
                // Demais informações
                if (parametros[37].Length > 0) { cliente.DMSClientCode = parametros[37]; }
                        
                // The customer object is attached whether or not any of its fields were filled.
                parametro.Customer = cliente;
                if (parametros[38].Length > 0) { parametro.ModelCode = parametros[38]; }
                if (parametros[39].Length > 0) { parametro.DMSOpportunityCode = parametros[39]; }
                // Date, StatusCode and ContactSourceId are set only when present. CloseReasonCode
                // also toggles its Specified flag, so an empty field 42 omits it. The numeric
                // fields throw FormatException on non-numeric text.
                if (parametros[40].Length > 0) { parametro.Date = Convert.ToDateTime(parametros[40]); }
                if (parametros[41].Length > 0) { parametro.StatusCode = Convert.ToInt32(parametros[41]); }
                if (parametros[42].Length > 0) { parametro.CloseReasonCode = Convert.ToInt32(parametros[42]); parametro.CloseReasonCodeSpecified = true; } else { parametro.CloseReasonCodeSpecified = false; }
                if (parametros[43].Length > 0) { parametro.ContactSourceId = Convert.ToInt32(parametros[43]); }
                // Only "V" means true. Any other value, including an empty field, sends false, so
                // both test-drive flags are always set.
                if (parametros[44].Equals("V"))
                    parametro.TestDriveOffered = true;
                else
                    parametro.TestDriveOffered = false;
                if (parametros[45].Equals("V"))
                    parametro.TestDriveTaken = true;
                else
                    parametro.TestDriveTaken = false;

                // Atividade
                String[] sParametros = parametros[46].Split('{');
                // Field 46 lists activities, each terminated by '{', and the piece after the final
                // '{' is not counted. "A~S~~2~d~09:00~10:00~1{" gives two pieces and one activity.
                // If the last activity lacks its '{', it is that uncounted piece and is dropped.
                int vetTam = sParametros.Length - 1;

                // With no '{' in field 46, vetTam is 0 and Activity stays null.
                if (vetTam > 0)
                {
                    ShareActivitiesService.ActivityType[] Ativ = new ShareActivitiesService.ActivityType[vetTam];
                    for (int z = 0; z < vetTam; z++)
                    {
                        // An activity needs eight '~' sub-fields: code, salesman, date, type,
                        // description, start, end and prospection result. Fewer throws
                        // IndexOutOfRangeException.
                        string[] AtividadeFluxo = sParametros[z].Split('~');

                        ShareActivitiesService.ActivityType DadosAtiv = new ShareActivitiesService.ActivityType();

                        if (AtividadeFluxo[0].Length > 0) { DadosAtiv.ActivityCode = AtividadeFluxo[0]; }
                        // SalesmanCode is copied even when empty. Start and end times are passed
                        // through as text without parsing.
                        DadosAtiv.SalesmanCode = AtividadeFluxo[1];
                        if (AtividadeFluxo[2].Length > 0) { DadosAtiv.Date = Convert.ToDateTime(AtividadeFluxo[2]); }
                        if (AtividadeFluxo[3].Length > 0) { DadosAtiv.TypeCode = Convert.ToInt32(AtividadeFluxo[3]); }
                        if (AtividadeFluxo[4].Length > 0) { DadosAtiv.Description = AtividadeFluxo[4]; }
                        if (AtividadeFluxo[5].Length > 0) { DadosAtiv.StartTime = AtividadeFluxo[5]; }
                        if (AtividadeFluxo[6].Length > 0) { DadosAtiv.EndTime = AtividadeFluxo[6]; }
                        // Result codes "1" to "4" map to Item1–Item4. Any other value clears the
                        // flag, so no result is sent for that activity.
                        DadosAtiv.ProspectionResultCodeSpecified = true;
                        if (AtividadeFluxo[7].Equals("1"))
                        {
                            DadosAtiv.ProspectionResultCode = ShareActivitiesService.ActivityTypeProspectionResultCode.Item1;
                        }
                        else if (AtividadeFluxo[7].Equals("2"))
                        {
                            DadosAtiv.ProspectionResultCode = ShareActivitiesService.ActivityTypeProspectionResultCode.Item2;
                        }
                        else if (AtividadeFluxo[7].Equals("3"))
                        {
                            DadosAtiv.ProspectionResultCode = ShareActivitiesService.ActivityTypeProspectionResultCode.Item3;
                        }
                        else if (AtividadeFluxo[7].Equals("4"))
                        {
                            DadosAtiv.ProspectionResultCode = ShareActivitiesService.ActivityTypeProspectionResultCode.Item4;
                        }
                        else
                        {
                            DadosAtiv.ProspectionResultCodeSpecified = false;
                        }

                        Ativ[z] = DadosAtiv;
                    }
                    // Activities are attached only when at least one was counted.
                    parametro.Activity = Ativ;
                }

                Atividades[i] = parametro;
            }

            ShareActivitiesService.ShareActivitiesClient api = new ShareActivitiesService.ShareActivitiesClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // All opportunities go out in one call, after every record has been parsed.
            ShareActivitiesService.OpportunityProcessingResultType[] colVeiculo = api.ShareActivitiesOperation(Atividades, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    // Rows have eight fields: division, dealer, opportunity code, DMS opportunity
                    // code, client code, last activity code, status and message.
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].Code + "|";
                    retorno[count] += NullVazio(colVeiculo[i].DMSOpportunityCode) + "|";
                    retorno[count] += colVeiculo[i].ClientCode.ToString() + "|";
                    retorno[count] += NullVazio(colVeiculo[i].LastActivityCode) + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += NullVazio(colVeiculo[i].Message);
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // -------------------
        // * VENDA DE VEICULO *
        public string[] VendaVeiculo(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            SaleVehicleService.PurchaseOrderType[] VendasVeiculo = new SaleVehicleService.PurchaseOrderType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                SaleVehicleService.PurchaseOrderType parametro = new SaleVehicleService.PurchaseOrderType();
                // Each element is one sale of at least 50 fields: 0–4 order identity and date;
                // 5–13 invoice customer; 14–20 home address; 21–23 home phone; 24 occupation;
                // 25–27 business phone; 28–30 alternative phone; 31–40 invoice date and number,
                // VIN, price, discount, comments, opportunity, stock type, salesman and data
                // source; 41–44 the down-payment, used-vehicle, accessory and service lists; 45–49
                // financing.
                String[] parametros = Parametros[i].Split('|');

                // Division is parsed with Convert.ToInt16. It throws OverflowException for values
                // outside -32768..32767 and FormatException for non-numeric text.
                parametro.DivisionCode = Convert.ToInt16(parametros[0]);
                parametro.DealerCode = parametros[1];
                if (parametros[2].Length > 0) { parametro.PurchaseOrderCode = parametros[2]; }
                if (parametros[3].Length > 0) { parametro.DMSPurchaseOrderCode = parametros[3]; }
                if (parametros[4].Length > 0) { parametro.Date = Convert.ToDateTime(parametros[4]); }

                // Dados do cliente na NF
                SaleVehicleService.InvoiceCustomerDataType DadosClienteNF = new SaleVehicleService.InvoiceCustomerDataType();
                // FullName is copied unconditionally, so an empty field 5 sends an empty string.
                DadosClienteNF.FullName = parametros[5];
                if (parametros[6].Length > 0) { DadosClienteNF.DOC1 = parametros[6]; }
                if (parametros[7].Length > 0) { DadosClienteNF.DOC2 = parametros[7]; }
                // Unlike FluxodeLoja, gender here clears GenderSpecified for values other than "F"
                // or "M", so an unknown gender is omitted.
                DadosClienteNF.GenderSpecified = true;
                if (parametros[8].Equals("F"))
                    DadosClienteNF.Gender = SaleVehicleService.InvoiceCustomerDataTypeGender.F;
                else if (parametros[8].Equals("M"))
                    DadosClienteNF.Gender = SaleVehicleService.InvoiceCustomerDataTypeGender.M;
                else
                    DadosClienteNF.GenderSpecified = false;

                DadosClienteNF.PersonTypeSpecified = true;
                // Person type follows the same pattern: "F" is Item1, "J" is Item2, and anything
                // else is left out.
                if (parametros[9].Equals("F"))
                    DadosClienteNF.PersonType = SaleVehicleService.InvoiceCustomerDataTypePersonType.Item1;
                else if (parametros[9].Equals("J"))
                    DadosClienteNF.PersonType = SaleVehicleService.InvoiceCustomerDataTypePersonType.Item2;
                else
                    DadosClienteNF.PersonTypeSpecified = false;

                if (parametros[10].Length > 0) { DadosClienteNF.Email = parametros[10]; }
                // Marital state and education degree use the same letter and digit tables as
                // FluxodeLoja. Unknown values are omitted through their Specified flags.
                DadosClienteNF.MaritalStateSpecified = true;
                if (parametros[11].Equals("A"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.A;
                else if (parametros[11].Equals("C"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.C;
                else if (parametros[11].Equals("D"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.D;
                else if (parametros[11].Equals("E"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.E;
                else if (parametros[11].Equals("N"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.N;
                else if (parametros[11].Equals("O"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.O;
                else if (parametros[11].Equals("S"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.S;
                else if (parametros[11].Equals("V"))
                    DadosClienteNF.MaritalState = SaleVehicleService.InvoiceCustomerDataTypeMaritalState.V;
                else
                    DadosClienteNF.MaritalStateSpecified = false;
                
                DadosClienteNF.EducationDegreeSpecified = true;
                if (parametros[12].Equals("0"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item0;
                else if (parametros[12].Equals("1"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item1;
                else if (parametros[12].Equals("2"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item2;
                else if (parametros[12].Equals("3"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item3;
                else if (parametros[12].Equals("4"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item4;
                else if (parametros[12].Equals("5"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item5;
                else if (parametros[12].Equals("6"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item6;
                else if (parametros[12].Equals("7"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item7;
                else if (parametros[12].Equals("8"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item8;
                else if (parametros[12].Equals("9"))
                    DadosClienteNF.EducationDegree = SaleVehicleService.InvoiceCustomerDataTypeEducationDegree.Item9;
                else
                    DadosClienteNF.EducationDegreeSpecified = false;


                if (parametros[13].Length > 0)
                {
                    DadosClienteNF.BirthDate = Convert.ToDateTime(parametros[13]);
                    DadosClienteNF.BirthDateSpecified = true;
                }
                else
                {
                    DadosClienteNF.BirthDateSpecified = false;
                }

                // The home address and home phone are attached even if every field in 14–23 is
                // empty. The business and alternative phones below are attached only when their
                // number field is present.
                SaleVehicleService.AddressType DadosEnderecoNF = new SaleVehicleService.AddressType();
                if (parametros[14].Length > 0) { DadosEnderecoNF.Street = parametros[14]; }
                if (parametros[15].Length > 0) { DadosEnderecoNF.Number = parametros[15]; }
                if (parametros[16].Length > 0) { DadosEnderecoNF.Complement = parametros[16]; }
                if (parametros[17].Length > 0) { DadosEnderecoNF.City = parametros[17]; }
                if (parametros[18].Length > 0) { DadosEnderecoNF.State = parametros[18]; }
                if (parametros[19].Length > 0) { DadosEnderecoNF.ZIP = parametros[19]; }
                if (parametros[20].Length > 0) { DadosEnderecoNF.District = parametros[20]; }
                DadosClienteNF.HomeAddress = DadosEnderecoNF;

                SaleVehicleService.PhoneType DadosTelefoneRes = new SaleVehicleService.PhoneType();
                if (parametros[21].Length > 0) { DadosTelefoneRes.Area = parametros[21]; }
                if (parametros[22].Length > 0) { DadosTelefoneRes.Number = parametros[22]; }
                if (parametros[23].Length > 0) { DadosTelefoneRes.Extension = parametros[23]; }
                DadosClienteNF.HomePhone = DadosTelefoneRes;

                if (parametros[24].Length > 0) { DadosClienteNF.OccupationCode = parametros[24]; }

                // The business phone uses 25 for area, 26 for number and 27 for extension, and
                // exists only when 26 is non-empty. The alternative phone uses 28–30 the same way.
                if (parametros[26].Length > 0)
                {
                    SaleVehicleService.PhoneType DadosTelefoneBus = new SaleVehicleService.PhoneType();
                    if (parametros[25].Length > 0) { DadosTelefoneBus.Area = parametros[25]; }
                    DadosTelefoneBus.Number = parametros[26];
                    if (parametros[27].Length > 0) { DadosTelefoneBus.Extension = parametros[27]; }
                    DadosClienteNF.BusinessPhone = DadosTelefoneBus;
                }

                if (parametros[29].Length > 0)
                {
                    SaleVehicleService.PhoneType DadosTelefoneTemp = new SaleVehicleService.PhoneType();
                    if (parametros[28].Length > 0) { DadosTelefoneTemp.Area = parametros[28]; }
                    DadosTelefoneTemp.Number = parametros[29];
                    if (parametros[30].Length > 0) { DadosTelefoneTemp.Extension = parametros[30]; }
                    DadosClienteNF.AlternativePhone = DadosTelefoneTemp;
                }

                parametro.InvoiceCustomerData = DadosClienteNF;

                // An empty invoice date clears InvoiceDateSpecified. A non-empty one must parse in
                // the current culture.
                if (parametros[31].Length > 0) { parametro.InvoiceDate = Convert.ToDateTime(parametros[31]); parametro.InvoiceDateSpecified = true; } else { parametro.InvoiceDateSpecified = false; }
                if (parametros[32].Length > 0) { parametro.InvoiceNumber = parametros[32]; }
                if (parametros[33].Length > 0) { parametro.VIN = parametros[33]; }
                // Prices are parsed as double with the current culture and then cast to float,
                // which keeps about seven significant digits. A price of 123456789.12 is sent as
                // 123456792.
                if (parametros[34].Length > 0) { parametro.StandardPrice = (float)Convert.ToDouble(parametros[34]); }
                // DiscountValue is the only price with a Specified flag, so an empty field 35
                // omits it. An empty field 34 just leaves StandardPrice at its default.
                if (parametros[35].Length > 0) { parametro.DiscountValue = (float)Convert.ToDouble(parametros[35]); parametro.DiscountValueSpecified = true; } else { parametro.DiscountValueSpecified = false; }
                if (parametros[36].Length > 0) { parametro.Comments = parametros[36]; }
                if (parametros[37].Length > 0) { parametro.OpportunityCode = parametros[37]; }
                // Stock type accepts "1" or "2", and data source (field 40) accepts "C" or "I".
                // Other values leave the property at its default.
                if (parametros[38].Equals("1"))
                    parametro.StockTypeCode = SaleVehicleService.PurchaseOrderTypeStockTypeCode.Item1;
                else if (parametros[38].Equals("2"))
                    parametro.StockTypeCode = SaleVehicleService.PurchaseOrderTypeStockTypeCode.Item2;
                if (parametros[39].Length > 0) { parametro.SalesmanCode = parametros[39]; }
                if (parametros[40].Equals("C"))
                    parametro.CustomerDataSourceType = SaleVehicleService.PurchaseOrderTypeCustomerDataSourceType.C;
                else if (parametros[40].Equals("I"))
                    parametro.CustomerDataSourceType = SaleVehicleService.PurchaseOrderTypeCustomerDataSourceType.I;

                // Verba de Entrada - PR
                String[] auxParametros = parametros[41].Split('{');
                // Field 41 holds down payments as type~value~date items, each closed by '{';
                // vetTam excludes the piece after the last '{'. Type codes 1 and 3 to 10 map to
                // their items, and any other code, including "2", leaves Type at its default.
                int vetTam = auxParametros.Length - 1;
                if (vetTam > 0)
                {
                    SaleVehicleService.PurchaseOrderDownPaymentType[] Ativ = new SaleVehicleService.PurchaseOrderDownPaymentType[vetTam];
                    for (int z = 0; z < vetTam; z++)
                    {
                        // Each down-payment item needs three sub-fields. Value and date are
                        // optional, and the value is narrowed to float.
                        string[] ItemVenda = auxParametros[z].Split('~');
                        SaleVehicleService.PurchaseOrderDownPaymentType DadosVerba = new SaleVehicleService.PurchaseOrderDownPaymentType();
                        if (ItemVenda[0].Equals("1"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item1;
                        else if (ItemVenda[0].Equals("3"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item3;
                        else if (ItemVenda[0].Equals("4"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item4;
                        else if (ItemVenda[0].Equals("5"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item5;
                        else if (ItemVenda[0].Equals("6"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item6;
                        else if (ItemVenda[0].Equals("7"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item7;
                        else if (ItemVenda[0].Equals("8"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item8;
                        else if (ItemVenda[0].Equals("9"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item9;
                        else if (ItemVenda[0].Equals("10"))
                            DadosVerba.Type = SaleVehicleService.PurchaseOrderDownPaymentTypeType.Item10;
                        if (ItemVenda[1].Length > 0) { DadosVerba.Value = (float)Convert.ToDouble(ItemVenda[1]); }
                        if (ItemVenda[2].Length > 0) { DadosVerba.Date = Convert.ToDateTime(ItemVenda[2]); }

                        Ativ[z] = DadosVerba;
                    }
                    parametro.DownPaymentList = Ativ;
                }

                // Lista de veiculos
                String[] bParametros = parametros[42].Split('{');
                // Field 42 lists used vehicles with ten '~' sub-fields: plate, brand, model,
                // production year, model year, fuel letter, color, VIN, owner and value. Fuel
                // letters A, D, F, G and N are mapped; others leave the default.
                vetTam = bParametros.Length - 1;
                if (vetTam > 0)
                {
                    SaleVehicleService.UsedVehicleType[] Ativ = new SaleVehicleService.UsedVehicleType[vetTam];
                    for (int z = 0; z < vetTam; z++)
                    {
                        // All ten sub-fields must be present even when most are empty. The value
                        // is narrowed to float like the other prices.
                        string[] ItemVenda = bParametros[z].Split('~');
                        SaleVehicleService.UsedVehicleType DadosVerba = new SaleVehicleService.UsedVehicleType();
                        if (ItemVenda[0].Length > 0) { DadosVerba.LicenseCode = ItemVenda[0]; }
                        if (ItemVenda[1].Length > 0) { DadosVerba.Brand = ItemVenda[1]; }
                        if (ItemVenda[2].Length > 0) { DadosVerba.ModelName = ItemVenda[2]; }
                        if (ItemVenda[3].Length > 0) { DadosVerba.ProductionYear = ItemVenda[3]; }
                        if (ItemVenda[4].Length > 0) { DadosVerba.ModelYear = ItemVenda[4]; }
                        if (ItemVenda[5].Equals("A"))
                            DadosVerba.Fuel = SaleVehicleService.FuelType.A;
                        else if (ItemVenda[5].Equals("D"))
                            DadosVerba.Fuel = SaleVehicleService.FuelType.D;
                        else if (ItemVenda[5].Equals("F"))
                            DadosVerba.Fuel = SaleVehicleService.FuelType.F;
                        else if (ItemVenda[5].Equals("G"))
                            DadosVerba.Fuel = SaleVehicleService.FuelType.G;
                        else if (ItemVenda[5].Equals("N"))
                            DadosVerba.Fuel = SaleVehicleService.FuelType.N;
                        if (ItemVenda[6].Length > 0) { DadosVerba.Color = ItemVenda[6]; }
                        if (ItemVenda[7].Length > 0) { DadosVerba.VIN = ItemVenda[7]; }
                        if (ItemVenda[8].Length > 0) { DadosVerba.OwnerName = ItemVenda[8]; }
                        if (ItemVenda[9].Length > 0) { DadosVerba.Value = (float)Convert.ToDouble(ItemVenda[9]); }
                        Ativ[z] = DadosVerba;
                    }
                    parametro.UsedVehicleList = Ativ;
                }

                // Acessorios
                String[] cParametros = parametros[43].Split('{');
                // Field 43 lists accessories as code~value~flag. "V" marks the accessory as
                // included in the invoice; anything else marks it as not included.
                vetTam = cParametros.Length - 1;
                if (vetTam > 0)
                {
                    SaleVehicleService.PurchaseOrderAccessoryType[] Ativ = new SaleVehicleService.PurchaseOrderAccessoryType[vetTam];
                    for (int z = 0; z < vetTam; z++)
                    {
                        string[] ItemVenda = cParametros[z].Split('~');
                        SaleVehicleService.PurchaseOrderAccessoryType DadosVerba = new SaleVehicleService.PurchaseOrderAccessoryType();
                        if (ItemVenda[0].Length > 0) { DadosVerba.AccessoryCode = ItemVenda[0]; }
                        if (ItemVenda[1].Length > 0) { DadosVerba.Value = (float)Convert.ToDouble(ItemVenda[1]); }
                        if (ItemVenda[2].Equals("V"))
                            DadosVerba.IncludedInNF = true;
                        else
                            DadosVerba.IncludedInNF = false;
                        Ativ[z] = DadosVerba;
                    }
                    parametro.AcessoryList = Ativ;
                }

                // Serviços
                String[] dParametros = parametros[44].Split('{');
                // Field 44 lists services as code~value items, each closed by '{'.
                vetTam = dParametros.Length - 1;
                if (vetTam > 0)
                {
                    SaleVehicleService.PurchaseOrderServiceType[] Ativ = new SaleVehicleService.PurchaseOrderServiceType[vetTam];
                    for (int z = 0; z < vetTam; z++)
                    {
                        string[] ItemVenda = dParametros[z].Split('~');
                        SaleVehicleService.PurchaseOrderServiceType DadosVerba = new SaleVehicleService.PurchaseOrderServiceType();
                        if (ItemVenda[0].Length > 0) { DadosVerba.Code = ItemVenda[0]; }
                        if (ItemVenda[1].Length > 0) { DadosVerba.Value = (float)Convert.ToDouble(ItemVenda[1]) ; }
                        Ativ[z] = DadosVerba;
                    }
                    parametro.ServiceList = Ativ;
                }

                // Financiamento
                if (parametros[45].Length > 0)
                {
                    // Financing is created only when its value, field 45, is present. Terms,
                    // coefficient, bank and monthly payment in 46–49 are optional, and the two
                    // numeric ones go through the same double-to-float narrowing.
                    SaleVehicleService.FinancingDataType DadosFinanciamento = new SaleVehicleService.FinancingDataType();
                    DadosFinanciamento.Value = (float)Convert.ToDouble(parametros[45]);
                    if (parametros[46].Length > 0) { DadosFinanciamento.Terms = parametros[46]; }
                    if (parametros[47].Length > 0) { DadosFinanciamento.Coeficient = (float)Convert.ToDouble(parametros[47]); }
                    if (parametros[48].Length > 0) { DadosFinanciamento.BankCode = parametros[48]; }
                    if (parametros[49].Length > 0) { DadosFinanciamento.MonthlyPaymentValue = (float)Convert.ToDouble(parametros[49]); }
                    parametro.FinancingData = DadosFinanciamento;
                }

                VendasVeiculo[i] = parametro;
            }

            SaleVehicleService.SaleVehicleClient api = new SaleVehicleService.SaleVehicleClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // All sales go out in one call. Any parsing error above aborts before the service is
            // contacted.
            SaleVehicleService.PurchaseOrderProcessingResultType[] colVeiculo = api.SaleVehicleOperation(VendasVeiculo, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    // Result rows match CancelaPedido's six-field layout.
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].PurchaseOrderCode + "|";
                    retorno[count] += colVeiculo[i].DMSPurchaseOrderCode + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += colVeiculo[i].Message;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // -------------------------------------
        // * TESTE DE COMUNICACAO COM SERVICO (Retorna parametros Recebidos) *
        public string[] TestaParametros(string[] pParametros)
        {
            // Empty input returns null. This method contacts no service and only describes what it
            // received.
            if (pParametros.Length < 1) { return null; }

            System.Collections.Generic.List<string> Lista = new System.Collections.Generic.List<string>();
            Lista.Add("Versao 3.1.3.0");
            // The second line reports the element count, for example "Quantidade de Parâmetros:
            // [3]" for three records.
            Lista.Add("Quantidade de Parâmetros: [" + System.Convert.ToString(pParametros.Length) + "]");
            
            // Busca o tamanho do vetor dos parametros passados em cada vetor dentro do vetor principal.  
            string texto;
            int i;
            for (i = 0; i < pParametros.Length; i++)
            {
                // The simple count is the number of '|' separators, one less than the field count:
                // "a|b|c" reports 2.
                string[] Parametros = pParametros[i].Split('|');

                // Line labels count from 1, so the first record is reported as "Linha [1]".
                texto = "Linha [" + System.Convert.ToString(i + 1) + "] - Parâmetros Simples: [" + System.Convert.ToString(Parametros.Length - 1) + "]";

                int qtdCompostos = 0;
                string auxTexto = "";
                for (int j = 0; j < Parametros.Length; j++)
            	{
                 // A field counts as composite when it contains '{'. For each one, the pair (n -
                 // k) shows its ordinal and its number of '~' separators, not its number of items:
                 // "x~y{z~w{" yields "(1 - 2) ".
                 if (Parametros[j].Contains("{"))
	                {
                        qtdCompostos++;
                        string[] AuxParametros = Parametros[j].Split('~');
                        auxTexto = auxTexto + "(" + qtdCompostos.ToString() + " - " + System.Convert.ToString(AuxParametros.Length - 1) + ") ";
	                }
            	}

                texto = texto + " - Parâmetros Compostos: [" + qtdCompostos.ToString() + "] " + auxTexto;
                
                Lista.Add(texto);
            }
            
            // Adicionar no final as configuracoes da aplicacao
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Every appSettings entry is appended as key = value after an empty line and a
            // heading, so the log settings ObtemArquivoLog reads can be checked from the client.
            if (config.AppSettings.Settings.Count > 0)
            {
                Lista.Add("");
                Lista.Add("Application Settings");
                foreach (KeyValueConfigurationElement item in config.AppSettings.Settings)
                {
                    Lista.Add(item.Key + " = " + item.Value);
                }
            }
            
            return Lista.ToArray();
        }

        // ----------------
        // * METODOS ESTOQUE NOVO PARA USO *

        // --------------------------------------
        // * ESTOQUE POR REVENDA - NOVA VERSÃO *
        public string[] EstoqueporRevenda(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            QueryStockService.DealerIdentityType[] Concessionarias = new QueryStockService.DealerIdentityType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                QueryStockService.DealerIdentityType atual = new QueryStockService.DealerIdentityType();
                // Each element is "division|dealer", the same record Prospeccao takes.
                String[] parametros = Parametros[i].Split('|');

                atual.DivisionCode = Convert.ToInt32(parametros[0]);
                atual.DealerCode = parametros[1];
                
                Concessionarias[i] = atual;
            }
            
            QueryStockService.QueryStockClient api = new QueryStockService.QueryStockClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The operation is called once with all listed dealers.
            QueryStockService.VehicleType[] colVeiculo = api.QueryStockOperationByDealer(Concessionarias, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    // Rows have 13 fields: division, dealer, VIN, status, model, version, catalog,
                    // external and internal colors, production and model years, fuel and engine.
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].VIN + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += colVeiculo[i].ModelCode + "|";
                    retorno[count] += colVeiculo[i].Version + "|";
                    retorno[count] += colVeiculo[i].Catalog + "|";
                    retorno[count] += colVeiculo[i].ExternalColor + "|";
                    retorno[count] += colVeiculo[i].InternalColor + "|";
                    retorno[count] += colVeiculo[i].ProductionYear + "|";
                    retorno[count] += colVeiculo[i].ModelYear + "|";
                    retorno[count] += colVeiculo[i].Fuel.ToString() + "|";
                    retorno[count] += colVeiculo[i].Engine;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ------------------------------------
        // * ESTOQUE POR CHASSI - NOVA VERSÃO *
        public string[] EstoqueporChassi(string[] Parametros)
        {
            if (Parametros.Length < 1) { return null; }

            QueryStockService.VehicleIdentityType[] Concessionarias = new QueryStockService.VehicleIdentityType[Parametros.Length];

            for (int i = 0; i < Parametros.Length; i++)
            {
                QueryStockService.VehicleIdentityType atual = new QueryStockService.VehicleIdentityType();
                // Each element is "division|VIN|dealer". This query by vehicle returns rows in the
                // same 13-field layout as EstoqueporRevenda.
                String[] parametros = Parametros[i].Split('|');

                atual.DivisionCode = Convert.ToInt32(parametros[0]);
                atual.VIN = parametros[1];
                atual.DealerCode = parametros[2];

                Concessionarias[i] = atual;
            }
            
            QueryStockService.QueryStockClient api = new QueryStockService.QueryStockClient();

            ObtemArquivoLog();

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            QueryStockService.VehicleType[] colVeiculo = api.QueryStockOperation(Concessionarias, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            if (colVeiculo != null)
            {
                String[] retorno = new String[colVeiculo.Length + 1];
                retorno[0] = _customHeaderString;
                int i = 0, count = 1;

                while (i < colVeiculo.Length)
                {
                    retorno[count] = colVeiculo[i].DivisionCode.ToString() + "|";
                    retorno[count] += colVeiculo[i].DealerCode + "|";
                    retorno[count] += colVeiculo[i].VIN + "|";
                    retorno[count] += colVeiculo[i].Status.ToString() + "|";
                    retorno[count] += colVeiculo[i].ModelCode + "|";
                    retorno[count] += colVeiculo[i].Version + "|";
                    retorno[count] += colVeiculo[i].Catalog + "|";
                    retorno[count] += colVeiculo[i].ExternalColor + "|";
                    retorno[count] += colVeiculo[i].InternalColor + "|";
                    retorno[count] += colVeiculo[i].ProductionYear + "|";
                    retorno[count] += colVeiculo[i].ModelYear + "|";
                    retorno[count] += colVeiculo[i].Fuel.ToString() + "|";
                    retorno[count] += colVeiculo[i].Engine;
                    
                    i++;
                    count++;
                }
                return retorno;
            }
            else
            {
                return new string[] { _customHeaderString };
            }
        }

        // ------------------
        // * METODOS EXTRAS *
        public string DataEntregaVeiculo(string ParamEntrega)
        {
            if (ParamEntrega.Length < 1) { return "ERRO PARAMETROS"; }

            // Positions 1, 2 and 3 carry the user id, VIN and delivery date; position 0 is not
            // read, yet at least four fields are required. The date is forwarded as text without
            // parsing, so its format is whatever the caller sends.
            string[] parametros = ParamEntrega.Split('|');

            DeliveryCustomerService.DeliveryCustomerRequestType Assist = new DeliveryCustomerService.DeliveryCustomerRequestType();
            Assist.userId = parametros[1];
            Assist.vin = parametros[2];
            Assist.dateDeliveryCustomer = parametros[3];

            DeliveryCustomerService.DeliveryCustomerClient api = new DeliveryCustomerService.DeliveryCustomerClient();

            // The values loaded here are replaced on the next lines, so the configuration does not
            // change this method's log file or overwrite mode.
            ObtemArquivoLog();

            // Gravar log de erro em diretorio fixo
            arquivoLog = @"C:\Temp\Log.txt";
            sobreescreveLog = true;

            String _customHeaderString = "";
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The result object is read below only when the header says OK.
            DeliveryCustomerService.ServiceMessage resultado = api.SetDateDeliveryCustomer(Assist, arquivoLog, sobreescreveLog, ref _customHeaderString);
            api.Close();

            // Only an exact "OK" header is replaced by "codMessage|message" from the result. Any
            // other header is returned unchanged.
            if (_customHeaderString.Equals("OK"))
            {
                _customHeaderString = resultado.codMessage.ToString() + "|" + resultado.message;
            }
            return _customHeaderString;
        }

        /// <summary>
        /// Parses pData with Convert.ToDateTime under the current culture and echoes its parts,
        /// which shows whether the host reads day-first or month-first text. A date read as 5 March
        /// 2024 14:30:00 returns "Ano [2024]  Mes [3]  Dia [5]  Hora [14]  Minuto [30]  Segundo
        /// [0]". Unparseable text throws FormatException.
        /// </summary>
        public string TestaData(string pData)
        {
            DateTime pParam = Convert.ToDateTime(pData);
            
            return "Ano [" + Convert.ToString(pParam.Year) + "]  Mes [" + Convert.ToString(pParam.Month) + "]  Dia [" + Convert.ToString(pParam.Day) + "]  Hora [" + Convert.ToString(pParam.Hour) + "]  Minuto [" + Convert.ToString(pParam.Minute) + "]  Segundo [" + Convert.ToString(pParam.Second) + "]";
        }

        /// <summary>
        /// Lists subjects from the current user's personal (My) and AddressBook certificate stores,
        /// both opened read-only. The result is one string with '§' after each entry and a heading
        /// before each store's list.
        /// </summary>
        public string Certificados()
        {
            String retorno;
            X509Store RepoLocal = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            X509Store RepoRemoto = new X509Store(StoreName.AddressBook, StoreLocation.CurrentUser);
 
            RepoLocal.Open(OpenFlags.ReadOnly);
            RepoRemoto.Open(OpenFlags.ReadOnly);

            retorno = " ------- Armazenados em Certificados Pessoais (My) ------- §";
            
            foreach (X509Certificate2 c in RepoLocal.Certificates)
            {
                // Only subjects starting with "CN" are kept, compared case-sensitively on the
                // first two characters. A subject shorter than two characters makes Substring
                // throw ArgumentOutOfRangeException.
                if (c.Subject.Substring(0, 2) == "CN")
                    retorno = retorno + c.Subject + "§";
            }

            retorno += " ----- Armazenados por Outros Usuários (AddressBook) ----- §";
            foreach (X509Certificate2 c in RepoRemoto.Certificates)
            {
                // AddressBook subjects are skipped when their text already appears anywhere in the
                // accumulated string, so a subject also in My is listed once. The test is a
                // substring match against the whole text, not a comparison per entry.
                if ((c.Subject.Substring(0, 2) == "CN") && !(retorno.Contains(c.Subject)))
                    retorno = retorno + c.Subject + "§";
            }

            RepoLocal.Close();
            RepoRemoto.Close();
            return retorno;
        }
        
        // ------------------
        // ---------------------
        public string Soma(int x, int y)
        {
            // Adds in the default unchecked context, so int.MaxValue + 1 returns "-2147483648".
            return Convert.ToString(x + y);
        }

      
    }
}
