/*
 * Flat record of trace values: many string properties and a set of string lists, all over private
 * backing fields with pass-through accessors. Nothing here parses, validates or initialises
 * anything, so every string and list is null until assigned, and numeric-looking entries stay
 * text. The property names keep their mixed snake_case and camelCase spelling, and no JsonProperty
 * attribute appears in the file, so any name-based binding depends on that spelling; changing a
 * property's name would stop it matching its key. TraceInfo holds one instance in its traceData
 * property.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BabyInfoHelper.Domain
{
    public class TraceData5
    {
        private string rsCountField;
        /// <summary>
        /// Count-like value kept as text; convert with int.TryParse, which returns false for null
        /// or "", rather than int.Parse, which throws on null.
        /// </summary>
        public string rs_count
        {
            get => this.rsCountField;
            set => this.rsCountField = value;
        }

        private string pageSizeField;
        /// <summary>
        /// Also text: a value "44" reads back as the string "44", so any arithmetic needs an
        /// explicit conversion first.
        /// </summary>
        public string page_size
        {
            get => this.pageSizeField;
            set => this.pageSizeField = value;
        }

        private string lastAlitrackidField;
        /// <summary>
        /// Stored independently of alitrackid further down; the class keeps no link between the
        /// two, so setting one never updates the other.
        /// </summary>
        public string lastAlitrackid
        {
            get => this.lastAlitrackidField;
            set => this.lastAlitrackidField = value;
        }

        private string bucketIdField;
        /// <summary>
        /// Plain string, distinct from at_bucketid and multi_bucket further down, each of which is
        /// set on its own.
        /// </summary>
        public string bucketId
        {
            get => this.bucketIdField;
            set => this.bucketIdField = value;
        }

        private string qinfoField;
        /// <summary>
        /// Single opaque string; this class never splits or decodes it.
        /// </summary>
        public string qinfo
        {
            get => this.qinfoField;
            set => this.qinfoField = value;
        }

        private System.Collections.Generic.IList<string> rsPositionsField;
        /// <summary>
        /// From here on accessors use block bodies instead of expression bodies, with the same
        /// plain store-and-return behaviour; this setter keeps the caller's list reference rather
        /// than a copy.
        /// </summary>
        public System.Collections.Generic.IList<string> rsPositions {
            get {
                return this.rsPositionsField;
            }
            set {
                this.rsPositionsField = value;
            }
        }

        private string apassField;
        public string apass {
            get {
                return this.apassField;
            }
            set {
                this.apassField = value;
            }
        }

        private string qp_buryField;
        /// <summary>
        /// One of several _bury strings (see also catpredict_bury, querytype_bury, rewrite_bury);
        /// none is derived from another, so each must be set explicitly.
        /// </summary>
        public string qp_bury {
            get {
                return this.qp_buryField;
            }
            set {
                this.qp_buryField = value;
            }
        }

        private System.Collections.Generic.IList<string> allDoufuNidsField;
        /// <summary>
        /// A list left unset is null, not empty, so check for null before calling Count or
        /// iterating; an empty list assigned here gives Count 0 instead.
        /// </summary>
        public System.Collections.Generic.IList<string> allDoufuNids {
            get {
                return this.allDoufuNidsField;
            }
            set {
                this.allDoufuNidsField = value;
            }
        }

        private System.Collections.Generic.IList<string> allCategoriesField;
        /// <summary>
        /// No de-duplication or ordering is applied; duplicates and order stay exactly as in the
        /// list assigned.
        /// </summary>
        public System.Collections.Generic.IList<string> allCategories {
            get {
                return this.allCategoriesField;
            }
            set {
                this.allCategoriesField = value;
            }
        }

        private string remoteipField;
        /// <summary>
        /// Raw string, not parsed or checked in any way.
        /// </summary>
        public string remoteip {
            get {
                return this.remoteipField;
            }
            set {
                this.remoteipField = value;
            }
        }

        private string catpredict_buryField;
        public string catpredict_bury {
            get {
                return this.catpredict_buryField;
            }
            set {
                this.catpredict_buryField = value;
            }
        }

        private string from_posField;
        /// <summary>
        /// No parsing happens on set, so an invalid value only shows up when a caller converts it.
        /// </summary>
        public string from_pos {
            get {
                return this.from_posField;
            }
            set {
                this.from_posField = value;
            }
        }

        private string totalHitsField;
        /// <summary>
        /// Kept as text, so equality is textual: "100" and "0100" differ here even though both
        /// parse to 100.
        /// </summary>
        public string totalHits {
            get {
                return this.totalHitsField;
            }
            set {
                this.totalHitsField = value;
            }
        }

        private string auctionReturnNumField;
        /// <summary>
        /// Text as well; add it to other counts only after parsing, since string + concatenates:
        /// "3" + "4" gives "34".
        /// </summary>
        public string auctionReturnNum {
            get {
                return this.auctionReturnNumField;
            }
            set {
                this.auctionReturnNumField = value;
            }
        }

        private System.Collections.Generic.IList<string> allNidsField;
        /// <summary>
        /// Separate from auctionNids and allDoufuNids; nothing ties their lengths or contents
        /// together.
        /// </summary>
        public System.Collections.Generic.IList<string> allNids {
            get {
                return this.allNidsField;
            }
            set {
                this.allNidsField = value;
            }
        }

        private string catdirectForMaidianField;
        public string catdirectForMaidian {
            get {
                return this.catdirectForMaidianField;
            }
            set {
                this.catdirectForMaidianField = value;
            }
        }

        private string navEntriesField;
        /// <summary>
        /// Typed as one string, not a list like allCategories, so whatever it holds comes back as a
        /// single value.
        /// </summary>
        public string navEntries {
            get {
                return this.navEntriesField;
            }
            set {
                this.navEntriesField = value;
            }
        }

        private string noResultCodeField;
        /// <summary>
        /// Text rather than an int or enum, so codes compare as strings: "0" is not equal to "00".
        /// </summary>
        public string noResultCode {
            get {
                return this.noResultCodeField;
            }
            set {
                this.noResultCodeField = value;
            }
        }

        private string coloField;
        public string colo {
            get {
                return this.coloField;
            }
            set {
                this.coloField = value;
            }
        }

        private string rsshopField;
        public string rsshop {
            get {
                return this.rsshopField;
            }
            set {
                this.rsshopField = value;
            }
        }

        private string has_fourField;
        public string has_four {
            get {
                return this.has_fourField;
            }
            set {
                this.has_fourField = value;
            }
        }

        private string at_coloField;
        /// <summary>
        /// Separate from colo above; the two are never synchronised, so each must be set on its
        /// own.
        /// </summary>
        public string at_colo {
            get {
                return this.at_coloField;
            }
            set {
                this.at_coloField = value;
            }
        }

        private System.Collections.Generic.IList<string> allDoufuPricesField;
        /// <summary>
        /// Prices held as strings; parse with decimal.TryParse and CultureInfo.InvariantCulture,
        /// since a culture using a comma decimal separator would read "12.50" as 1250.
        /// </summary>
        public System.Collections.Generic.IList<string> allDoufuPrices {
            get {
                return this.allDoufuPricesField;
            }
            set {
                this.allDoufuPricesField = value;
            }
        }

        private string navPopupField;
        public string navPopup {
            get {
                return this.navPopupField;
            }
            set {
                this.navPopupField = value;
            }
        }

        private string querytype_buryField;
        public string querytype_bury {
            get {
                return this.querytype_buryField;
            }
            set {
                this.querytype_buryField = value;
            }
        }

        private string hostnameField;
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }

        private string catLevelOneField;
        public string catLevelOne {
            get {
                return this.catLevelOneField;
            }
            set {
                this.catLevelOneField = value;
            }
        }

        private string list_modelField;
        public string list_model {
            get {
                return this.list_modelField;
            }
            set {
                this.list_modelField = value;
            }
        }

        private string nav_category_typeField;
        public string nav_category_type {
            get {
                return this.nav_category_typeField;
            }
            set {
                this.nav_category_typeField = value;
            }
        }

        private string doufuAuctionNumField;
        /// <summary>
        /// Count-style text again; null here means never assigned, which a parse helper should
        /// treat differently from "0".
        /// </summary>
        public string doufuAuctionNum {
            get {
                return this.doufuAuctionNumField;
            }
            set {
                this.doufuAuctionNumField = value;
            }
        }

        private System.Collections.Generic.IList<string> priceSortsField;
        /// <summary>
        /// The setter accepts any IList&lt;string&gt;, including a fixed-size array, and a later
        /// Add through that reference would then throw NotSupportedException.
        /// </summary>
        public System.Collections.Generic.IList<string> priceSorts {
            get {
                return this.priceSortsField;
            }
            set {
                this.priceSortsField = value;
            }
        }

        private string nickField;
        /// <summary>
        /// Single string, separate from the auctionNicks list below.
        /// </summary>
        public string nick {
            get {
                return this.nickField;
            }
            set {
                this.nickField = value;
            }
        }

        private string navHasRankedField;
        public string navHasRanked {
            get {
                return this.navHasRankedField;
            }
            set {
                this.navHasRankedField = value;
            }
        }

        private string navCategoryField;
        public string navCategory {
            get {
                return this.navCategoryField;
            }
            set {
                this.navCategoryField = value;
            }
        }

        private string rsField;
        public string rs {
            get {
                return this.rsField;
            }
            set {
                this.rsField = value;
            }
        }

        private System.Collections.Generic.IList<string> ifDoufuAuctionField;
        /// <summary>
        /// A list of strings, not of bools; each entry has to be compared or parsed as text.
        /// </summary>
        public System.Collections.Generic.IList<string> ifDoufuAuction {
            get {
                return this.ifDoufuAuctionField;
            }
            set {
                this.ifDoufuAuctionField = value;
            }
        }

        private string catdirectField;
        public string catdirect {
            get {
                return this.catdirectField;
            }
            set {
                this.catdirectField = value;
            }
        }

        private System.Collections.Generic.IList<string> auctionNicksField;
        /// <summary>
        /// Kept apart from the nick string; nothing here places nick inside this list.
        /// </summary>
        public System.Collections.Generic.IList<string> auctionNicks {
            get {
                return this.auctionNicksField;
            }
            set {
                this.auctionNicksField = value;
            }
        }

        private string srppageField;
        /// <summary>
        /// Plain text value; null here means it was never assigned, not that it is empty.
        /// </summary>
        public string srppage {
            get {
                return this.srppageField;
            }
            set {
                this.srppageField = value;
            }
        }

        private string catField;
        public string cat {
            get {
                return this.catField;
            }
            set {
                this.catField = value;
            }
        }

        private string rnField;
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }

        private string sortField;
        public string sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }

        private string at_bucketidField;
        /// <summary>
        /// One of several at_-prefixed strings; the prefix changes nothing in this class, and each
        /// is stored independently.
        /// </summary>
        public string at_bucketid {
            get {
                return this.at_bucketidField;
            }
            set {
                this.at_bucketidField = value;
            }
        }

        private System.Collections.Generic.IList<string> allPersonalUpReasonField;
        /// <summary>
        /// Entries may be null or empty strings as given; nothing filters them out.
        /// </summary>
        public System.Collections.Generic.IList<string> allPersonalUpReason {
            get {
                return this.allPersonalUpReasonField;
            }
            set {
                this.allPersonalUpReasonField = value;
            }
        }

        private string queryField;
        /// <summary>
        /// Raw text as assigned, with no trimming, encoding or decoding applied.
        /// </summary>
        public string query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }

        private string at_lflogField;
        public string at_lflog {
            get {
                return this.at_lflogField;
            }
            set {
                this.at_lflogField = value;
            }
        }

        private string if_tankField;
        public string if_tank {
            get {
                return this.if_tankField;
            }
            set {
                this.if_tankField = value;
            }
        }

        private string at_hostField;
        public string at_host {
            get {
                return this.at_hostField;
            }
            set {
                this.at_hostField = value;
            }
        }

        private System.Collections.Generic.IList<string> allPricesField;
        /// <summary>
        /// Not linked to allNids; equal length is not enforced, so before reading allPrices[i]
        /// beside allNids[i] check both Counts, since an index past the end of a List&lt;string&gt;
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public System.Collections.Generic.IList<string> allPrices {
            get {
                return this.allPricesField;
            }
            set {
                this.allPricesField = value;
            }
        }

        private System.Collections.Generic.IList<string> sp_seller_typesField;
        public System.Collections.Generic.IList<string> sp_seller_types {
            get {
                return this.sp_seller_typesField;
            }
            set {
                this.sp_seller_typesField = value;
            }
        }

        private string alitrackidField;
        /// <summary>
        /// Matches lastAlitrackid only by name; neither setter touches the other field.
        /// </summary>
        public string alitrackid {
            get {
                return this.alitrackidField;
            }
            set {
                this.alitrackidField = value;
            }
        }

        private string navTypeField;
        public string navType {
            get {
                return this.navTypeField;
            }
            set {
                this.navTypeField = value;
            }
        }

        private System.Collections.Generic.IList<string> allTagsField;
        /// <summary>
        /// Each element is a whole string; any structure inside an entry is left for the caller to
        /// split.
        /// </summary>
        public System.Collections.Generic.IList<string> allTags {
            get {
                return this.allTagsField;
            }
            set {
                this.allTagsField = value;
            }
        }

        private string spu_comboField;
        public string spu_combo {
            get {
                return this.spu_comboField;
            }
            set {
                this.spu_comboField = value;
            }
        }

        private string is_rsField;
        /// <summary>
        /// Typed string, unlike the bool flags in Feature, so stored text comes back unchanged;
        /// bool.TryParse accepts "true" or "false" in any case but returns false for "1".
        /// </summary>
        public string is_rs {
            get {
                return this.is_rsField;
            }
            set {
                this.is_rsField = value;
            }
        }

        private string multivariateField;
        public string multivariate {
            get {
                return this.multivariateField;
            }
            set {
                this.multivariateField = value;
            }
        }

        private string show_compassField;
        public string show_compass {
            get {
                return this.show_compassField;
            }
            set {
                this.show_compassField = value;
            }
        }

        private string has_sku_picField;
        public string has_sku_pic {
            get {
                return this.has_sku_picField;
            }
            set {
                this.has_sku_picField = value;
            }
        }

        private string statsClickField;
        /// <summary>
        /// Held verbatim; no escaping or length limit is applied on set.
        /// </summary>
        public string statsClick {
            get {
                return this.statsClickField;
            }
            set {
                this.statsClickField = value;
            }
        }

        private System.Collections.Generic.IList<string> auctionPricesField;
        /// <summary>
        /// Another price list kept as text; the same fixed-culture parsing noted at allDoufuPrices
        /// applies.
        /// </summary>
        public System.Collections.Generic.IList<string> auctionPrices {
            get {
                return this.auctionPricesField;
            }
            set {
                this.auctionPricesField = value;
            }
        }

        private string tabTypeField;
        public string tabType {
            get {
                return this.tabTypeField;
            }
            set {
                this.tabTypeField = value;
            }
        }

        private string navStatusField;
        public string navStatus {
            get {
                return this.navStatusField;
            }
            set {
                this.navStatusField = value;
            }
        }

        private string if_rsField;
        public string if_rs {
            get {
                return this.if_rsField;
            }
            set {
                this.if_rsField = value;
            }
        }

        private string rewriteQueryField;
        /// <summary>
        /// Stored apart from query; setting either never changes the other.
        /// </summary>
        public string rewriteQuery {
            get {
                return this.rewriteQueryField;
            }
            set {
                this.rewriteQueryField = value;
            }
        }

        private string multi_bucketField;
        public string multi_bucket {
            get {
                return this.multi_bucketField;
            }
            set {
                this.multi_bucketField = value;
            }
        }

        private string rewrite_buryField;
        public string rewrite_bury {
            get {
                return this.rewrite_buryField;
            }
            set {
                this.rewrite_buryField = value;
            }
        }

        private System.Collections.Generic.IList<string> auctionIconServicesField;
        public System.Collections.Generic.IList<string> auctionIconServices {
            get {
                return this.auctionIconServicesField;
            }
            set {
                this.auctionIconServicesField = value;
            }
        }

        private System.Collections.Generic.IList<string> allOldBiz30DayField;
        /// <summary>
        /// Any numeric use of its entries needs each one parsed first; int.Parse throws
        /// FormatException on a non-numeric entry, while int.TryParse returns false.
        /// </summary>
        public System.Collections.Generic.IList<string> allOldBiz30Day {
            get {
                return this.allOldBiz30DayField;
            }
            set {
                this.allOldBiz30DayField = value;
            }
        }

        private System.Collections.Generic.IList<string> rsKeywordsField;
        /// <summary>
        /// Order and duplicates of the assigned list are preserved because the list itself is
        /// stored, not copied.
        /// </summary>
        public System.Collections.Generic.IList<string> rsKeywords {
            get {
                return this.rsKeywordsField;
            }
            set {
                this.rsKeywordsField = value;
            }
        }

        private string rewriteStatusField;
        public string rewriteStatus {
            get {
                return this.rewriteStatusField;
            }
            set {
                this.rewriteStatusField = value;
            }
        }

        private string price_rankField;
        /// <summary>
        /// A rank kept as text: ordering by it as a string puts "10" before "2", so parse to int
        /// before sorting.
        /// </summary>
        public string price_rank {
            get {
                return this.price_rankField;
            }
            set {
                this.price_rankField = value;
            }
        }

        private string sort2Field;
        /// <summary>
        /// Stored separately from sort; assigning one leaves the other untouched.
        /// </summary>
        public string sort2 {
            get {
                return this.sort2Field;
            }
            set {
                this.sort2Field = value;
            }
        }

        private System.Collections.Generic.IList<string> auctionNidsField;
        /// <summary>
        /// The getter returns the live list, so a caller adding to it changes what every holder of
        /// this instance sees.
        /// </summary>
        public System.Collections.Generic.IList<string> auctionNids {
            get {
                return this.auctionNidsField;
            }
            set {
                this.auctionNidsField = value;
            }
        }
    }
}
