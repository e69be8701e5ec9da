/*
 * Names every kind of asset posting and derives smaller lists from it for the posting pages. The
 * public constructor adds the full set. GetStringList and GetPurchaseInvoiceStringList pick kinds
 * through Of, which passes them to the private constructor together with this list, so each
 * sublist takes its texts from the full one. Every call returns a new list and leaves this one
 * unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The kinds of asset postings; GetStringList gives the kinds a posting page offers.
    /// </summary>
    public class TransactionEnumStringList : VEnumStringList<TransactionEnum>
    {
        public TransactionEnumStringList()
        {
            // The order of these calls is the order in which the full list, and the default case
            // of GetStringList, offer the kinds. AP_INVOICE and PurchaseInvoice both get the text
            // Purchase invoice, so the text alone does not tell those two entries apart.
            Add("Acquisition", TransactionEnum.ACQUISITION);
            Add("Depreciation plan", TransactionEnum.AFAPlanA);
            Add("Purchase invoice", TransactionEnum.AP_INVOICE);
            Add("Purchase invoice reduction", TransactionEnum.AP_INVOICEREDUCTION);
            Add("Partial payment", TransactionEnum.AP_PARTPMT);
            Add("Activation of asset under construction", TransactionEnum.ActivateAssetUnderCons);
            Add("Addition", TransactionEnum.Addition);
            Add("Depreciation plan addition", TransactionEnum.AfaPlanaddition);
            Add("Automatic index revaluation", TransactionEnum.AutomaticIndexRevaluation);
            Add("Automatic reserve revaluation", TransactionEnum.AutomaticReserveRevaluation);
            Add("Automatic special depreciation", TransactionEnum.AutomaticSpecialDepreciation);
            Add("Asset group created", TransactionEnum.CREATEFIXEDASSETGROUP);
            Add("Cost centre transfer", TransactionEnum.CentreTransfer);
            Add("Credit note", TransactionEnum.CreditNote);
            Add("Credit note split", TransactionEnum.CreditNoteSplit);
            Add("Depreciation calculation", TransactionEnum.DEPRECIATIONCALCULATIONFREERUN);
            Add("Depreciation", TransactionEnum.Depreciation);
            Add("Depreciation correction", TransactionEnum.DepreciationCorrection);
            Add("Disposal", TransactionEnum.Disposal);
            Add("Existing addition", TransactionEnum.ExistingAddition);
            Add("Existing transfer", TransactionEnum.ExistingTransfer);
            Add("Existing transport", TransactionEnum.ExistingTransport);
            Add("Full credit note", TransactionEnum.FullCreditNote);
            Add("Full disposal", TransactionEnum.FullGoneOf);
            Add("Grant", TransactionEnum.Grant);
            Add("Group transfer", TransactionEnum.GroupTransfer);
            Add("Transfer of accounts", TransactionEnum.Group_Account);
            Add("Transfer of cost centre", TransactionEnum.Group_C_Centre);
            Add("Multi-transfer", TransactionEnum.MULTITRANSFERFA);
            Add("Manual depreciation", TransactionEnum.ManualDepreciation);
            Add("Manual special depreciation", TransactionEnum.ManualSpecialDepreciation);
            Add("New addition", TransactionEnum.NewAddition);
            Add("New addition split", TransactionEnum.NewAdditionSplit);
            Add("Account transfer", TransactionEnum.NominalLedgerTransfer);
            Add("Non scheduled addition", TransactionEnum.NonScheduledAddition);
            Add("Payment plan depreciation", TransactionEnum.PAYMENTPLANDEPRECIATION);
            Add("Partial addition", TransactionEnum.PartialAddition);
            Add("Partial addition split", TransactionEnum.PartialAdditionSplit);
            Add("Partial disposal", TransactionEnum.PartialGoneOf);
            Add("Post capitalization", TransactionEnum.PostCapitalization);
            Add("Purchase invoice", TransactionEnum.PurchaseInvoice);
            Add("Reserve reversal", TransactionEnum.ReserveReversal);
            Add("Revaluation", TransactionEnum.Revaluation);
            Add("Special depreciation", TransactionEnum.SpecialDepreciation);
            Add("Partial repost", TransactionEnum.TE_FIXED_PARTIAL_RE_POSTING);
            Add("Repost addition", TransactionEnum.TE_FIXED_REPOST_ADDITION);
            Add("Repost", TransactionEnum.TE_FIXED_RE_POSTING);
            Add("Transfer", TransactionEnum.TRANSFERFA);
            Add("Transfer of fixed until", TransactionEnum.TRANSFERFIXUNTIL);
            Add("Under construction", TransactionEnum.UnderConstruction);
            Add("Update", TransactionEnum.Update);
            Add("Write down", TransactionEnum.WriteDown);
            Add("Write up", TransactionEnum.WriteUp);
        }

        /// <summary>
        /// Does not chain to the public constructor, so the new list starts without the full set
        /// and holds only the given kinds, in the order given. Each text is looked up in all, so a
        /// text changed in the public constructor shows in every sublist.
        /// </summary>
        private TransactionEnumStringList(IEnumerable<TransactionEnum> kinds, TransactionEnumStringList all)
        {
            foreach (TransactionEnum kind in kinds)
                Add(all.GetString(kind), kind);
        }

        /// <summary>
        /// The kinds of postings a page for the given kind of posting offers.
        /// </summary>
        public TransactionEnumStringList GetStringList(AssetExistingEnum kind)
        {
            // Each case lists the kinds in the order the page shows them; any value without a case
            // of its own falls to default.
            switch (kind)
            {
                case AssetExistingEnum.NEW_ADDITION:
                    return Of(TransactionEnum.NewAddition, TransactionEnum.ExistingAddition);
                case AssetExistingEnum.NEW_ADDITION_SPLIT:
                    return Of(TransactionEnum.NewAdditionSplit, TransactionEnum.PartialAdditionSplit, TransactionEnum.CreditNoteSplit);
                case AssetExistingEnum.ASSET_OLD:
                    // An existing asset gets the widest choice: seventeen kinds, covering
                    // additions and disposals, manual depreciation, and transfers of accounts and
                    // cost centres.
                    return Of(TransactionEnum.PartialAddition, TransactionEnum.ExistingAddition, TransactionEnum.PostCapitalization, TransactionEnum.CreditNote,
                        TransactionEnum.PartialGoneOf, TransactionEnum.FullGoneOf, TransactionEnum.Grant, TransactionEnum.ActivateAssetUnderCons,
                        TransactionEnum.TE_FIXED_RE_POSTING, TransactionEnum.ManualDepreciation, TransactionEnum.ManualSpecialDepreciation,
                        TransactionEnum.WriteUp, TransactionEnum.WriteDown, TransactionEnum.Revaluation, TransactionEnum.NominalLedgerTransfer,
                        TransactionEnum.CentreTransfer);
                case AssetExistingEnum.order:
                    // An order offers six kinds, all of them additions, credit notes, grants or
                    // activation; unlike an existing asset it has no disposals, reposting or
                    // manual depreciation.
                    return Of(TransactionEnum.ExistingAddition, TransactionEnum.PartialAddition, TransactionEnum.PostCapitalization, TransactionEnum.CreditNote,
                        TransactionEnum.Grant, TransactionEnum.ActivateAssetUnderCons);
                // the kinds a ledger entry is taken over as (by its kind and sign): additions,
                // disposals of a closing, reductions, and what a credit note after a disposal is
                case AssetExistingEnum.abgang:
                    return Of(TransactionEnum.NewAddition, TransactionEnum.PartialAddition, TransactionEnum.PostCapitalization);
                case AssetExistingEnum.abgang_x0020_Saldieren:
                    return Of(TransactionEnum.FullGoneOf, TransactionEnum.PartialGoneOf);
                case AssetExistingEnum.Anteilsabgang:
                    return Of(TransactionEnum.CreditNote, TransactionEnum.CreditNoteSplit, TransactionEnum.PartialGoneOf);
                case AssetExistingEnum.Anteilsabgang_x0020_Saldieren:
                    return Of(TransactionEnum.CreditNote, TransactionEnum.CreditNoteSplit);
                case AssetExistingEnum.Zusatz_x0020_buchen:
                    return Of(TransactionEnum.CreditNote, TransactionEnum.FullGoneOf);
                default:
                    // Walks every index from 0 to Count - 1 and reads the kind at each through
                    // GetEnum. It then builds a new list holding every kind of this one with the
                    // same texts.
                    return new TransactionEnumStringList(Enumerable.Range(0, Count).Select(GetEnum), this);
            }
        }

        /// <summary>
        /// The kinds of postings made from a purchase invoice.
        /// </summary>
        public TransactionEnumStringList GetPurchaseInvoiceStringList()
        {
            // Offers five kinds: new and partial additions, each with its split variant, plus post
            // capitalization.
            return Of(TransactionEnum.NewAddition, TransactionEnum.NewAdditionSplit, TransactionEnum.PartialAddition, TransactionEnum.PartialAdditionSplit, TransactionEnum.PostCapitalization);
        }

        /// <summary>
        /// Texts are looked up in this list, so Of is meant for a list built by the public
        /// constructor; on a sublist, only that sublist's own entries supply texts.
        /// </summary>
        private TransactionEnumStringList Of(params TransactionEnum[] kinds)
        {
            return new TransactionEnumStringList(kinds, this);
        }
    }
}
