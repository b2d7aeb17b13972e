/*
 * Holds the stored EDI file and feedback records plus a set of classes that each mirror one X12
 * segment, with string properties named by segment ID and two-digit element position. File856 and
 * File940 compose these segment types into whole interchanges, from the ISA, GS and ST envelope
 * through SE, GE and IEA, with nested lists for the loops that repeat. A few segment types add
 * read-only getters that parse an element into a number or date, and some convert weights into
 * kilograms, tons or pounds. Each getter that parses catches any exception and returns 0 or null
 * instead of throwing. No class here fills its own properties, so a caller must assign each one,
 * lists included, before reading it.
 */
using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// Record for one EDI file: its location, raw and parsed text, file-system timestamps and size,
    /// plus two integer status fields whose values are not interpreted in this class.
    /// </summary>
    public class EdiFile : BaseTable
    {

        public EdiType EdiType { get; set; }
        [StringLength(400)]
        public string PathName { get; set; } = default!;
        [StringLength(400)]
        public string FileName { get; set; } = default!;
        /// <summary>
        /// OriginalContent and ParsedContent carry no StringLength, unlike PathName and FileName,
        /// which are capped at 400 characters.
        /// </summary>
        public string OriginalContent { get; set; } = default!;
        public string ParsedContent { get; set; } = default!;
        public DateTime FileCreatedTime { get; set; }
        public DateTime FileModifiedTime { get; set; }
        public int Status { get; set; }
        public int SyncStatus { get; set; }
        public string Remark { get; set; } = default!;
        /// <summary>
        /// Held as long, so sizes past the int range still fit.
        /// </summary>
        public long FileSize { get; set; }
    }

    /// <summary>
    /// Feedback record whose SendTime and FeedbackTime are plain strings, so no date parsing or
    /// validation happens on these values here.
    /// </summary>
    public class EdiInfo : BaseTable
    {
        public string MessageId { get; set; } = default!;
        public string SendTime { get; set; } = default!;
        public string FeedbackCode { get; set; } = default!;
        public string FunctionCode { get; set; } = default!;
        public string FeedbackContent { get; set; } = default!;
        public string FeedbackTime { get; set; } = default!;
        public string SureId { get; set; } = default!;
        public string DeliveryIds { get; set; } = default!;
    }

    /// <summary>
    /// Pattern shared by every segment class: a property named BSN02 holds the second element of
    /// the BSN segment, and so on, all as raw strings.
    /// </summary>
    public class EdiBSN
    {
        public string BSN01 { get; set; } = default!;
        public string BSN02 { get; set; } = default!;
        public string BSN03 { get; set; } = default!;
        public string BSN04 { get; set; } = default!;
    }
    public class EdiCTT
    {
        public string CTT01 { get; set; } = default!;
        public string CTT02 { get; set; } = default!;
        public string CTT03 { get; set; } = default!;
        public string CTT04 { get; set; } = default!;
    }
    public class EdiDTM
    {
        public string DTM01 { get; set; } = default!;
        public string DTM02 { get; set; } = default!;
        public string DTM03 { get; set; } = default!;
    }

    public class EdiG62
    {
        public string G6201 { get; set; } = default!;
        public string G6202 { get; set; } = default!;
        /// <summary>
        /// Turns G6202 into a date, or null when it cannot be read.
        /// </summary>
        public DateTime? GetValue
        {
            get
            {
                try
                {
                    // ParseExact requires exactly eight digits in year, month, day order under the
                    // invariant culture; a null G6202, a different layout or an impossible day all
                    // land in the catch.
                    return DateTime.ParseExact(G6202, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                    return null;
                }
            }
        }
    }

    public class EdiG66
    {
        public string G6602 { get; set; } = default!;
        public string G6606 { get; set; } = default!;
        public string G6607 { get; set; } = default!;
    }

    public class EdiG69
    {
        public string G6901 { get; set; } = default!;
    }
    public class EdiGE
    {
        public string GE01 { get; set; } = default!;
        public string GE02 { get; set; } = default!;
    }
    public class EdiGS
    {
        public string GS01 { get; set; } = default!;
        public string GS02 { get; set; } = default!;
        public string GS03 { get; set; } = default!;
        public string GS04 { get; set; } = default!;
        public string GS05 { get; set; } = default!;
        public string GS06 { get; set; } = default!;
        public string GS07 { get; set; } = default!;
        public string GS08 { get; set; } = default!;
    }
    public class EdiHL
    {
        public string HL01 { get; set; } = default!;
        public string HL02 { get; set; } = default!;
        public string HL03 { get; set; } = default!;
    }
    public class EdiIEA
    {
        public string IEA01 { get; set; } = default!;
        public string IEA02 { get; set; } = default!;
    }
    public class EdiISA
    {
        public string ISA01 { get; set; } = default!;
        public string ISA02 { get; set; } = default!;
        public string ISA03 { get; set; } = default!;
        public string ISA04 { get; set; } = default!;
        public string ISA05 { get; set; } = default!;
        public string ISA06 { get; set; } = default!;
        public string ISA07 { get; set; } = default!;
        public string ISA08 { get; set; } = default!;
        public string ISA09 { get; set; } = default!;
        public string ISA10 { get; set; } = default!;
        public string ISA11 { get; set; } = default!;
        public string ISA12 { get; set; } = default!;
        public string ISA13 { get; set; } = default!;
        public string ISA14 { get; set; } = default!;
        public string ISA15 { get; set; } = default!;
        public string ISA16 { get; set; } = default!;
    }
    /// <summary>
    /// Element numbering starts at LIN02 here, so the segment's first element has no property;
    /// other classes such as EdiW01 and EdiW12 also skip positions the same way.
    /// </summary>
    public class EdiLIN
    {
        public string LIN02 { get; set; } = default!;
        public string LIN03 { get; set; } = default!;
        public string LIN04 { get; set; } = default!;
        public string LIN05 { get; set; } = default!;
        public string LIN06 { get; set; } = default!;
        public string LIN07 { get; set; } = default!;
    }
    public class EdiLX
    {
        public string LX01 { get; set; } = default!;
        /// <summary>
        /// Parses LX01 as an integer; any failure yields 0, which cannot be told apart from a
        /// literal "0".
        /// </summary>
        public int GetValue
        {
            get
            {
                try
                {
                    return int.Parse(LX01);
                }
                catch
                {
                    return 0;
                }
            }
        }
    }

    public class EdiMAN
    {
        public string MAN01 { get; set; } = default!;
        public string MAN02 { get; set; } = default!;
    }
    /// <summary>
    /// MEA03 carries the measured amount and MEA04 its unit code, which the two weight getters use
    /// to pick a conversion.
    /// </summary>
    public class EdiMEA
    {
        /// <summary>
        /// Eight-place factor for kilograms to pounds; GetWeightAsLBS multiplies by it, so 10 KG gives
        /// 22.0462262 LBS.
        /// </summary>
        private static readonly decimal KG_TO_LBS = 2.20462262M;
        /// <summary>
        /// Exact kilograms per international pound; GetWeightAsKG multiplies by it, so 10 LB gives
        /// 4.5359237 KG.
        /// </summary>
        private static readonly decimal LBS_TO_KG = 0.45359237M;
        public string MEA01 { get; set; } = default!;
        public string MEA02 { get; set; } = default!;
        public string MEA03 { get; set; } = default!;
        public string MEA04 { get; set; } = default!;
        public decimal GetValue
        {
            get
            {
                try
                {
                    // decimal.Parse without a format provider follows the current thread culture
                    // for the decimal separator; empty, null or unparsable text gives 0.
                    return decimal.Parse(MEA03);
                }
                catch { return 0; }
            }
        }
        /// <summary>
        /// Normalises the measure to kilograms; for MEA03 "1.5" with MEA04 "MD" the result is 1.5 ×
        /// 1000 = 1500.
        /// </summary>
        public decimal GetWeightAsKG
        {
            get
            {
                switch (MEA04)
                {
                    // "MD" is the only unit treated as thousands of kilograms.
                    case "MD":
                        return GetValue * 1000M;
                    case "KG":
                    case "AK":
                        return GetValue;
                    case "LB":
                        return GetValue * LBS_TO_KG;
                    // Any unlisted or null unit code returns the raw amount unchanged, so the
                    // caller cannot tell it from a converted kilogram figure.
                    default:
                        return GetValue;
                }
            }
        }

        /// <summary>
        /// Same unit switch as GetWeightAsKG but targets pounds; "1.5" with "MD" gives 1500 ×
        /// 2.20462262 = 3306.93393.
        /// </summary>
        public decimal GetWeightAsLBS
        {
            get
            {
                switch (MEA04)
                {
                    case "MD":
                        return GetValue * 1000M * KG_TO_LBS;
                    case "KG":
                    case "AK":
                        return GetValue * KG_TO_LBS;
                    case "LB":
                        return GetValue;
                    // Unknown codes again pass the raw amount through without conversion.
                    default:
                        return GetValue;
                }
            }
        }
    }
    public class EdiN1
    {
        public string N101 { get; set; } = default!;
        public string N102 { get; set; } = default!;
        public string N103 { get; set; } = default!;
        public string N104 { get; set; } = default!;
    }
    public class EdiN3
    {
        public string N301 { get; set; } = default!;
        public string N302 { get; set; } = default!;
    }
    public class EdiN4
    {
        public string N401 { get; set; } = default!;
        public string N402 { get; set; } = default!;
        public string N403 { get; set; } = default!;
        public string N404 { get; set; } = default!;
    }
    public class EdiN9
    {
        public string N901 { get; set; } = default!;
        public string N902 { get; set; } = default!;
    }
    public class EdiNTE
    {
        public string NTE01 { get; set; } = default!;
        public string NTE02 { get; set; } = default!;
    }
    public class EdiPID
    {
        public string PID01 { get; set; } = default!;
        public string PID05 { get; set; } = default!;
    }
    public class EdiREF
    {
        public string REF01 { get; set; } = default!;
        public string REF02 { get; set; } = default!;
    }
    public class EdiSE
    {
        public string SE01 { get; set; } = default!;
        public string SE02 { get; set; } = default!;
    }
    public class EdiST
    {
        public string ST01 { get; set; } = default!;
        public string ST02 { get; set; } = default!;
    }

    /// <summary>
    /// TD102 is read as a whole count; text with a decimal point such as "12.0" fails int.Parse and
    /// gives 0.
    /// </summary>
    public class EdiTD1
    {
        public string TD101 { get; set; } = default!;
        public string TD102 { get; set; } = default!;
        public int GetValue
        {
            get
            {
                try
                {
                    return int.Parse(TD102);
                }
                catch
                {
                    return 0;
                }
            }
        }
    }
    public class EdiTD3
    {
        public string TD301 { get; set; } = default!;
        public string TD302 { get; set; } = default!;
        public string TD303 { get; set; } = default!;
    }
    public class EdiW01
    {
        public string W0101 { get; set; } = default!;
        public string W0102 { get; set; } = default!;
        public string W0104 { get; set; } = default!;
        public string W0105 { get; set; } = default!;
        public string W0106 { get; set; } = default!;
        public string W0107 { get; set; } = default!;
        public string W0115 { get; set; } = default!;
        public string W0116 { get; set; } = default!;
        /// <summary>
        /// Numeric reading of W0101, 0 when it is missing or not a number.
        /// </summary>
        public decimal GetW0101
        {
            get
            {
                try
                {
                    return decimal.Parse(W0101);
                }
                catch
                {
                    return 0;
                }
            }
        }
    }
    public class EdiW05
    {
        public string W0501 { get; set; } = default!;
        public string W0502 { get; set; } = default!;
        public string W0503 { get; set; } = default!;
    }
    public class EdiW06
    {
        public string W0601 { get; set; } = default!;
        public string W0603 { get; set; } = default!;
        public string W0604 { get; set; } = default!;
        public string W0606 { get; set; } = default!;
    }
    public class EdiW07
    {
        public string W0701 { get; set; } = default!;
        public string W0702 { get; set; } = default!;
        public string W0704 { get; set; } = default!;
        public string W0705 { get; set; } = default!;
        public string W0706 { get; set; } = default!;
        public string W0707 { get; set; } = default!;
    }
    public class EdiW12
    {
        public string W1201 { get; set; } = default!;
        public string W1202 { get; set; } = default!;
        public string W1203 { get; set; } = default!;
        public string W1204 { get; set; } = default!;
        public string W1205 { get; set; } = default!;
        public string W1207 { get; set; } = default!;
        public string W1208 { get; set; } = default!;
        public string W1210 { get; set; } = default!;
        public string W1211 { get; set; } = default!;
        public string W1212 { get; set; } = default!;
    }
    public class EdiW14
    {
        public string W1401 { get; set; } = default!;
        public string W1402 { get; set; } = default!;
        public string W1403 { get; set; } = default!;
        public string W1404 { get; set; } = default!;
        public string W1405 { get; set; } = default!;
    }
    public class EdiW17
    {
        public string W1701 { get; set; } = default!;
        public string W1702 { get; set; } = default!;
        public string W1703 { get; set; } = default!;
        public string W1704 { get; set; } = default!;
        public string W1705 { get; set; } = default!;
        public string W1706 { get; set; } = default!;
        public string W1707 { get; set; } = default!;
    }
    public class EdiW20
    {
        /// <summary>
        /// A seven-place factor, unlike EdiMEA's eight-place LBS_TO_KG, so 100 LB becomes 45.35924
        /// KG here but 45.359237 KG through EdiMEA.
        /// </summary>
        private static readonly decimal POUND_TO_KG = 0.4535924M;
        public string W2004 { get; set; } = default!;
        public string W2005 { get; set; } = default!;
        public string W2006 { get; set; } = default!;
        public decimal GetValue
        {
            get
            {
                try
                {
                    return decimal.Parse(W2004);
                }
                catch
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Derived from GetAsKg; W2004 "2000" with W2006 "LB" gives 2000 × 0.4535924 = 907.1848 KG,
        /// then 0.9071848 tons.
        /// </summary>
        public decimal GetAsTon
        {
            get
            {
                return GetAsKg / 1000;
            }
        }
        public decimal GetAsKg
        {
            get
            {
                // Matching is exact and case-sensitive: only "L" or "LB" trigger conversion, so
                // "lb", a null or any other code leaves the amount treated as kilograms.
                if (W2006 == "L" || W2006 == "LB")
                {
                    return GetValue * POUND_TO_KG;
                }
                else
                {
                    return GetValue;
                }
            }
        }
    }
    public class EdiW27
    {
        public string W2701 { get; set; } = default!;
        public string W2702 { get; set; } = default!;
        public string W2703 { get; set; } = default!;
        public string W2707 { get; set; } = default!;
    }
    /// <summary>
    /// Same weight logic as EdiW20, reading the amount from W7602 and the unit from W7603, with the
    /// same seven-place pound factor.
    /// </summary>
    public class EdiW76
    {
        private static readonly decimal POUND_TO_KG = 0.4535924M;
        public string W7601 { get; set; } = default!;
        public string W7602 { get; set; } = default!;
        public string W7603 { get; set; } = default!;
        public decimal GetValue
        {
            get
            {
                try
                {
                    return decimal.Parse(W7602);
                }
                catch
                {
                    return 0;
                }
            }
        }
        public decimal GetAsTon
        {
            get
            {
                return GetAsKg / 1000;
            }
        }
        public decimal GetAsKg
        {
            get
            {
                if (W7603 == "L" || W7603 == "LB")
                {
                    return GetValue * POUND_TO_KG;
                }
                else
                {
                    return GetValue;
                }
            }
        }
    }

    // File 856
    public class File856
    {
        /// <summary>
        /// Envelope segments; ISA opens and IEA closes the interchange, GS and GE the group, ST and
        /// SE the transaction set.
        /// </summary>
        public EdiISA ISA { get; set; } = default!;
        public EdiGS GS { get; set; } = default!;
        public EdiST ST { get; set; } = default!;
        public EdiBSN BSN { get; set; } = default!;
        public EdiHL HL1 { get; set; } = default!;
        public EdiTD3 TD3 { get; set; } = default!;
        /// <summary>
        /// REF appears as a list here because the header may carry several references.
        /// </summary>
        public List<EdiREF> REF1 { get; set; } = default!;
        /// <summary>
        /// The same N1, N3 and N4 types serve different parties, told apart only by the SF and ST
        /// prefixes on the property names.
        /// </summary>
        public EdiN1 SFN1 { get; set; } = default!;
        public EdiN3 SFN3 { get; set; } = default!;
        public EdiN4 SFN4 { get; set; } = default!;
        public EdiN1 STN1 { get; set; } = default!;
        public EdiN3 STN3 { get; set; } = default!;
        public EdiN4 STN4 { get; set; } = default!;
        public EdiDTM DTM { get; set; } = default!;
        /// <summary>
        /// Hierarchy root: File856PO holds File856PODetail entries, each of which holds
        /// File856POItem entries, each level keeping its own HL segment.
        /// </summary>
        public File856PO PO { get; set; } = default!;
        public EdiCTT CTT { get; set; } = default!;
        public EdiSE SE { get; set; } = default!;
        public EdiGE GE { get; set; } = default!;
        public EdiIEA IEA { get; set; } = default!;
    }

    public class File856PO
    {
        public EdiHL HL { get; set; } = default!;
        public EdiREF REF { get; set; } = default!;
        /// <summary>
        /// The "= default!" initializer leaves this list null, so it must be assigned before
        /// enumeration; the same holds for every list property in this file.
        /// </summary>
        public List<File856PODetail> Details { get; set; } = default!;
    }

    public class File856PODetail
    {
        public EdiHL HL { get; set; } = default!;
        public EdiLIN LIN { get; set; } = default!;
        public EdiPID PID { get; set; } = default!;
        public EdiN1 N1 { get; set; } = default!;
        public List<File856POItem> Items { get; set; } = default!;
    }

    public class File856POItem
    {
        public EdiHL HL { get; set; } = default!;
        public EdiLIN LIN { get; set; } = default!;
        /// <summary>
        /// A list because one item may carry several measurements, each with its own MEA04 unit, so
        /// conversions apply per entry.
        /// </summary>
        public List<EdiMEA> MEA { get; set; } = default!;
        public EdiTD1 TD1 { get; set; } = default!;
        public List<EdiREF> REF { get; set; } = default!;
    }

    // File 940
    public class File940
    {
        public EdiISA ISA { get; set; } = default!;
        public EdiGS GS { get; set; } = default!;
        public EdiST ST { get; set; } = default!;
        public EdiW05 W05 { get; set; } = default!;
        /// <summary>
        /// Bill-to and ship-to parties reuse the N1, N3 and N4 shapes under BT and ST prefixes;
        /// SFN1, WHN1 and JDN1 below add further N1 parties without address segments.
        /// </summary>
        public EdiN1 BTN1 { get; set; } = default!;
        public EdiN3 BTN3 { get; set; } = default!;
        public EdiN4 BTN4 { get; set; } = default!;
        public EdiN1 STN1 { get; set; } = default!;
        public EdiN3 STN3 { get; set; } = default!;
        public EdiN4 STN4 { get; set; } = default!;
        public List<EdiNTE> NTE { get; set; } = default!;
        public List<File940AssignedNumber> Details { get; set; } = default!;
        /// <summary>
        /// Total weight holder; its GetAsKg and GetAsTon derive from W7602 and W7603.
        /// </summary>
        public EdiW76 W76 { get; set; } = default!;
        public EdiSE SE { get; set; } = default!;
        public EdiGE GE { get; set; } = default!;
        public EdiIEA IEA { get; set; } = default!;
        public EdiG66 G66 { get; set; } = default!;
        public EdiN1 SFN1 { get; set; } = default!;
        public EdiN1 WHN1 { get; set; } = default!;
        public EdiN1 JDN1 { get; set; } = default!;
    }

    /// <summary>
    /// One LX loop: LX gives the assigned number via GetValue, two G62 segments under ESD and EAD
    /// prefixes carry dates, and Items holds the line items.
    /// </summary>
    public class File940AssignedNumber
    {
        public EdiLX LX { get; set; } = default!;
        public EdiG62 ESDG62 { get; set; } = default!;
        public EdiG62 EADG62 { get; set; } = default!;
        public List<File940LineItem> Items { get; set; } = default!;
    }

    /// <summary>
    /// Three G69 segments are kept apart only by property name for product, width and diameter, and
    /// three NTE notes likewise; W20 supplies the per-line weight.
    /// </summary>
    public class File940LineItem
    {
        public EdiW01 W01 { get; set; } = default!;
        public EdiG69 ProductG69 { get; set; } = default!;
        public EdiG69 WidthG69 { get; set; } = default!;
        public EdiG69 DiameterG69 { get; set; } = default!;
        public EdiN9 N9 { get; set; } = default!;
        public EdiNTE LABNTE { get; set; } = default!;
        public EdiNTE ADDNTE { get; set; } = default!;
        public EdiNTE SSCNTE { get; set; } = default!;
        public EdiW20 W20 { get; set; } = default!;
    }
}
