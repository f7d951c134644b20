/*
 * Holds a flat set of string properties, most of them paired with a partner whose name adds a "d"
 * or "Discount" prefix. The only behavior is the constructor, which sets every property to an
 * empty string so a new instance never exposes null. Every property is a public get/set with no
 * checks, so callers can overwrite any value, including with null.
 */
namespace JaldaRo
{
    /// <summary>
    /// Each property stands alone; nothing keeps a field and its prefixed partner in step, so code
    /// that fills one must fill the other itself.
    /// </summary>
    public class StaticGrammerPojo
    {

        /// <summary>
        /// Mobile plus five numbered alternates give six slots; an unused slot keeps the
        /// constructor's empty string rather than null.
        /// </summary>
        public string Mobile { get; set; }
        public string AlternateMobile1 { get; set; }
        public string AlternateMobile2 { get; set; }
        public string AlternateMobile3 { get; set; }
        public string AlternateMobile4 { get; set; }
        public string AlternateMobile5 { get; set; }

        public string baddress { get; set; }
        public string caddress { get; set; }
        public string address { get; set; }


        /// <summary>
        /// Tax, total and discount amounts are kept as text, and nothing here parses, rounds or
        /// validates them; a caller that needs arithmetic must parse them and handle the empty
        /// default.
        /// </summary>
        public string IntegratedGst { get; set; }
        public string digst { get; set; }


        public string CentralGst { get; set; }
        public string DiscountCentralGst { get; set; }

        public string total { get; set; }
        public string dtotal { get; set; }

        public string discount { get; set; }
        public string ddiscount { get; set; }

        public string HsnCode { get; set; }
        public string DiscountHsnCode { get; set; }

        public string StateGst { get; set; }
        public string DiscountStateGst { get; set; }

        public string Cess { get; set; }
        public string dcess { get; set; }

        public string totaltax { get; set; }
        public string dtotaltax { get; set; }

        public string invoice { get; set; }
        public string dinvoice { get; set; }

        /// <summary>
        /// The unsuffixed value and value1 through value4 make five slots, each with a matching
        /// d-prefixed field.
        /// </summary>
        public string value { get; set; }
        public string dvalue { get; set; }
        public string value1 { get; set; }
        public string dvalue1 { get; set; }
        public string value2 { get; set; }
        public string dvalue2 { get; set; }
        public string value3 { get; set; }
        public string dvalue3 { get; set; }
        public string value4 { get; set; }
        public string dvalue4 { get; set; }

        public string Date { get; set; }
        public string ddate { get; set; }
        public string date1 { get; set; }
        public string ddate1 { get; set; }


        /// <summary>
        /// The four email slots have no d-prefixed counterparts, unlike most groups.
        /// </summary>
        public string email { get; set; }
        public string email1 { get; set; }
        public string email2 { get; set; }
        public string email3 { get; set; }

        /// <summary>
        /// DiscountMobile and dmob1 to dmob5 mirror the six Mobile slots one to one.
        /// </summary>
        public string DiscountMobile { get; set; }
        public string dmob1{ get; set; }
        public string dmob2 { get; set; }
        public string dmob3 { get; set; }
        public string dmob4 { get; set; }
        public string dmob5 { get; set; }

        /// <summary>
        /// Setting "" up front lets callers compare strings or read Length without a null check; a
        /// property added later needs its own assignment here or it will start as null.
        /// </summary>
        public StaticGrammerPojo()
        {
            this.Mobile = "";
            this.AlternateMobile1 = "";
            this.AlternateMobile2 = "";
            this.AlternateMobile3 = "";
            this.AlternateMobile4 = "";
            this.AlternateMobile5 = "";

            this.baddress = "";
            this.caddress = "";
            this.address = "";

            this.IntegratedGst = "";
            this.digst = "";

            this.CentralGst = "";
            this.DiscountCentralGst = "";

            this.total = "";
            this.dtotal = "";

            this.discount = "";
            this.ddiscount = "";

            this.HsnCode = "";
            this.DiscountHsnCode = "";

            this.StateGst = "";
            this.DiscountStateGst = "";

            this.Cess = "";
            this.dcess = "";

            this.totaltax = "";
            this.dtotaltax = "";

            this.invoice = "";
            this.dinvoice = "";

            this.value = "";
            this.dvalue = "";

            this.value1 = "";
            this.dvalue1 = "";

            this.value2 = "";
            this.dvalue2 = "";

            this.value3 = "";
            this.dvalue3 = "";

            this.value4 = "";
            this.dvalue4 = "";

            this.Date = "";
            this.ddate = "";

            this.date1 = "";
            this.ddate1 = "";

            this.email = "";
            this.email1 = "";
            this.email2 = "";
            this.email3 = "";

            this.DiscountMobile = "";

            this.dmob1 = "";

            this.dmob2 = "";

            this.dmob3 = "";

            this.dmob4 = "";

            this.dmob5 = "";
        }
    }
}
