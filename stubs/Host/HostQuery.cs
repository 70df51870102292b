// Stand-in for outside code: how the accounting host's request processor (Interop.QBXMLRP2)
// answers qbXML *QueryRq requests from a company file. XQueryRq returns the XRet records that
// match its filters (ItemQueryRq: every item kind); a filter element it does not know is an error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Interop.QBXMLRP2
{
    internal partial class HostCompany
    {
        /// <summary>
        /// Attributes of the query, such as iterator, are never read, so every match comes back at
        /// once. The real host can instead return matches in chunks tied to an iterator ID.
        /// </summary>
        List<XmlElement> Query(XmlDocument rs, XmlElement rq)
        {
            string kind = rq.Name.Substring(0, rq.Name.Length - "QueryRq".Length);
            QueryFilter filter = new QueryFilter(this, rq, kind == "DataExtDef");
            List<XmlElement> found = new List<XmlElement>();
            foreach (XmlElement record in Records(kind + "Ret"))
            {
                if (filter.Matches(record))
                    found.Add(filter.Shape(rs, record));
            }
            return found;
        }

        /// <summary>
        /// The filters of one query. Lists: ListID, FullName, ActiveStatus (ActiveOnly unless given,
        /// and not applied when ListID or FullName names the records), From/ToModifiedDate.
        /// Transactions: TxnID, RefNumber, RefNumberCaseSensitive, ModifiedDateRangeFilter,
        /// TxnDateRangeFilter (From/ToTxnDate or DateMacro), EntityFilter, and
        /// IncludeLineItems / IncludeLinkedTxns, without which lines and links are left out.
        /// All: AccountType, IncludeRetElement (only those elements come back) and
        /// OwnerID (only the DataExtRet of those owners come back, none without; on
        /// DataExtDefQueryRq it picks the definitions).
        /// </summary>
        class QueryFilter
        {
            readonly bool definitions;
            readonly List<string> listIDs = new List<string>(), fullNames = new List<string>(), txnIDs = new List<string>();
            readonly List<string> refNumbers = new List<string>(), refNumbersExact = new List<string>();
            readonly List<string> retElements = new List<string>(), owners = new List<string>();
            string activeStatus = "ActiveOnly", accountType;
            string entityID, entityName;
            bool includeLines, includeLinked;
            DateTime? modFrom, modTo, txnFrom, txnTo;

            internal QueryFilter(HostCompany company, XmlElement rq, bool isDefinitionQuery)
            {
                definitions = isDefinitionQuery;
                foreach (XmlElement e in Children(rq))
                {
                    string v = e.InnerText;
                    switch (e.Name)
                    {
                        case "ListID": listIDs.Add(v); break;
                        case "FullName": fullNames.Add(v); break;
                        case "TxnID": txnIDs.Add(v); break;
                        case "RefNumber": refNumbers.Add(v); break;
                        case "RefNumberCaseSensitive": refNumbersExact.Add(v); break;
                        case "IncludeRetElement": retElements.Add(v); break;
                        case "OwnerID": owners.Add(v); break;
                        case "AccountType": accountType = v; break;
                        case "IncludeLineItems": includeLines = v == "true"; break;
                        case "IncludeLinkedTxns": includeLinked = v == "true"; break;
                        case "ActiveStatus":
                            if (v != "ActiveOnly" && v != "InactiveOnly" && v != "All")
                                throw Invalid(e);
                            activeStatus = v;
                            break;
                        case "FromModifiedDate": modFrom = When(e, false); break;
                        case "ToModifiedDate": modTo = When(e, true); break;
                        case "ModifiedDateRangeFilter":
                            foreach (XmlElement d in Children(e))
                            {
                                if (d.Name == "FromModifiedDate") modFrom = When(d, false);
                                else if (d.Name == "ToModifiedDate") modTo = When(d, true);
                                else throw Unsupported(d, e.Name);
                            }
                            break;
                        case "TxnDateRangeFilter":
                            foreach (XmlElement d in Children(e))
                            {
                                if (d.Name == "FromTxnDate") txnFrom = When(d, false);
                                else if (d.Name == "ToTxnDate") txnTo = When(d, true);
                                else if (d.Name == "DateMacro")
                                {
                                    if (!HostDateMacro.Range(d.InnerText, DateTime.Today, company.FirstDayOfWeek(), company.FiscalYearMonth(), out txnFrom, out txnTo))
                                        throw Unsupported(d, e.Name);
                                }
                                else throw Unsupported(d, e.Name);
                            }
                            break;
                        case "EntityFilter":
                            foreach (XmlElement d in Children(e))
                            {
                                if (d.Name == "ListID") entityID = d.InnerText;
                                else if (d.Name == "FullName") entityName = d.InnerText;
                                else throw Unsupported(d, e.Name);
                            }
                            break;
                        // Filters the real host accepts but this stub does not know, such as
                        // MaxReturned or NameFilter, end here with status 3250 instead of
                        // narrowing the result.
                        default:
                            throw Unsupported(e, rq.Name);
                    }
                }
            }

            static HostError Unsupported(XmlElement e, string parent)
            {
                return new HostError(3250, "The element \"" + e.Name + "\" (\"" + e.InnerText + "\") of " + parent + " is not supported by this host stand-in");
            }

            static HostError Invalid(XmlElement e)
            {
                return new HostError(3000, "The value \"" + e.InnerText + "\" of " + e.Name + " is invalid");
            }

            /// <summary>A date, or a date and time; a date alone as To covers the whole day.</summary>
            static DateTime When(XmlElement e, bool endOfDay)
            {
                DateTime? when = ParseWhen(e.InnerText, endOfDay);
                if (when == null)
                    throw Invalid(e);
                return when.Value;
            }

            /// <summary>"2026-03-05" or "2026-03-05T10:20:30-05:00" (the clock time, the offset ignored).</summary>
            static DateTime? ParseWhen(string text, bool endOfDay)
            {
                DateTime value;
                if (text == null)
                    return null;
                text = text.Trim();
                if (text.Length >= 19 && DateTime.TryParseExact(text.Substring(0, 19), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                    return value;
                if (text.Length >= 10 && DateTime.TryParseExact(text.Substring(0, 10), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                    return endOfDay ? value.AddDays(1).AddTicks(-1) : value;
                return null;
            }

            static bool InRange(DateTime? value, DateTime? from, DateTime? to)
            {
                if (from == null && to == null)
                    return true;
                return value != null && (from == null || value >= from) && (to == null || value <= to);
            }

            internal bool Matches(XmlElement r)
            {
                string listID = Text(r, "ListID"), fullName = Text(r, "FullName") ?? Text(r, "Name");
                if (listIDs.Count > 0 && !listIDs.Contains(listID)) return false;
                if (fullNames.Count > 0 && !fullNames.Any(n => SameName(n, fullName))) return false;
                if (txnIDs.Count > 0 && !txnIDs.Contains(Text(r, "TxnID"))) return false;
                if (refNumbers.Count > 0 && !refNumbers.Any(n => SameName(n, Text(r, "RefNumber")))) return false;
                if (refNumbersExact.Count > 0 && !refNumbersExact.Contains(Text(r, "RefNumber"))) return false;
                if (definitions && owners.Count > 0 && !owners.Contains(Text(r, "OwnerID"))) return false;
                if (listID != null && listIDs.Count == 0 && fullNames.Count == 0)
                {
                    bool active = Text(r, "IsActive") != "false";
                    if (activeStatus == "ActiveOnly" && !active) return false;
                    if (activeStatus == "InactiveOnly" && active) return false;
                }
                if (!InRange(ParseWhen(Text(r, "TimeModified"), false), modFrom, modTo)) return false;
                if (!InRange(ParseWhen(Text(r, "TxnDate"), false), txnFrom, txnTo)) return false;
                if (accountType != null && Text(r, "AccountType") != accountType) return false;
                if (entityID != null || entityName != null)
                {
                    XmlElement entity = Children(r).FirstOrDefault(e => e.Name == "CustomerRef" || e.Name == "VendorRef" || e.Name == "EntityRef" || e.Name == "PayeeEntityRef");
                    if (entity == null) return false;
                    if (entityID != null && Text(entity, "ListID") != entityID) return false;
                    string name = Text(entity, "FullName");
                    if (entityName != null && !SameName(name, entityName)) return false;
                }
                return true;
            }

            /// <summary>The record as the response carries it.</summary>
            internal XmlElement Shape(XmlDocument rs, XmlElement record)
            {
                XmlElement copy = (XmlElement)rs.ImportNode(record, true);
                bool transaction = Text(record, "TxnID") != null;
                foreach (XmlElement child in Children(copy).ToList())
                {
                    bool line = child.Name.EndsWith("LineRet") || child.Name.EndsWith("LineGroupRet");
                    if ((retElements.Count > 0 && !retElements.Contains(child.Name))
                        || (transaction && line && !includeLines)
                        || (child.Name == "LinkedTxn" && !includeLinked))
                        copy.RemoveChild(child);
                }
                if (!definitions)
                {
                    foreach (XmlElement ext in copy.GetElementsByTagName("DataExtRet").OfType<XmlElement>().ToList())
                    {
                        if (!owners.Contains(Text(ext, "OwnerID")))
                            ext.ParentNode.RemoveChild(ext);
                    }
                }
                return copy;
            }
        }

        /// <summary>The first day of the week: PreferencesRet's TimeTrackingPreferences/FirstDayOfWeek, else Sunday.</summary>
        DayOfWeek FirstDayOfWeek()
        {
            XmlElement prefs = Records("PreferencesRet").FirstOrDefault();
            string day = Text(prefs == null ? null : prefs["TimeTrackingPreferences"], "FirstDayOfWeek");
            DayOfWeek value;
            return day != null && Enum.TryParse(day, true, out value) ? value : DayOfWeek.Sunday;
        }

        /// <summary>The first month of the fiscal year (1-12): CompanyRet's FirstMonthFiscalYear, else January.</summary>
        int FiscalYearMonth()
        {
            string month = Text(Records("CompanyRet").FirstOrDefault(), "FirstMonthFiscalYear");
            int index = Array.FindIndex(CultureInfo.InvariantCulture.DateTimeFormat.MonthNames, m => SameName(m, month));
            return index >= 0 && index < 12 ? index + 1 : 1;
        }
    }

    /// <summary>
    /// The qbXML date macros as date ranges around today: All, Today, Yesterday, NextFourWeeks, and
    /// This / Last / Next with Week, Month, CalendarQuarter, CalendarYear,
    /// FiscalQuarter, FiscalYear (This and Last also with ToDate). Weeks start on the company's first
    /// day of the week, fiscal periods on its first fiscal month. "Last ... ToDate" runs from the
    /// start of the last period to today's date one period back.
    /// </summary>
    internal static class HostDateMacro
    {
        internal static bool Range(string macro, DateTime today, DayOfWeek firstDay, int fiscalMonth, out DateTime? from, out DateTime? to)
        {
            from = null;
            to = null;
            DateTime weekStart = today.AddDays(-(((int)today.DayOfWeek - (int)firstDay + 7) % 7));
            switch (macro)
            {
                case "All": return true;
                case "Today": from = to = today; return true;
                case "Yesterday": from = to = today.AddDays(-1); return true;
                case "NextFourWeeks": from = weekStart.AddDays(7); to = weekStart.AddDays(34); return true;
            }
            if (macro.Length < 5)
                return false;
            int shift;
            switch (macro.Substring(0, 4))
            {
                case "This": shift = 0; break;
                case "Last": shift = -1; break;
                case "Next": shift = 1; break;
                default: return false;
            }
            string unit = macro.Substring(4);
            bool toDate = unit.EndsWith("ToDate");
            if (toDate)
            {
                if (shift == 1)
                    return false;
                unit = unit.Substring(0, unit.Length - "ToDate".Length);
            }
            if (unit == "Week")
            {
                from = weekStart.AddDays(7 * shift);
                to = toDate ? today.AddDays(7 * shift) : from.Value.AddDays(6);
                return true;
            }
            int months;
            DateTime start;
            DateTime fiscalStart = new DateTime(today.Month >= fiscalMonth ? today.Year : today.Year - 1, fiscalMonth, 1);
            switch (unit)
            {
                case "Month": months = 1; start = new DateTime(today.Year, today.Month, 1); break;
                case "CalendarQuarter": months = 3; start = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1); break;
                case "CalendarYear": months = 12; start = new DateTime(today.Year, 1, 1); break;
                case "FiscalYear": months = 12; start = fiscalStart; break;
                case "FiscalQuarter":
                    months = 3;
                    int sinceStart = (today.Year - fiscalStart.Year) * 12 + today.Month - fiscalStart.Month;
                    start = fiscalStart.AddMonths(sinceStart / 3 * 3);
                    break;
                default: return false;
            }
            from = start.AddMonths(months * shift);
            to = toDate ? today.AddMonths(months * shift) : from.Value.AddMonths(months).AddDays(-1);
            return true;
        }
    }
}
