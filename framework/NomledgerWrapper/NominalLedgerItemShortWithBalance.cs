/*
 * Pairs a ledger account with a balance amount behind BWBoInterface. The constructor keeps its own
 * copy of the account, ObjectID and GetObjectID give that account's id, and GetBalance wraps the
 * amount in a new VFixed.
 */
using System;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A ledger account with its balance for a period of time.
    /// </summary>
    public class NominalLedgerItemShortWithBalance : BWBoInterface, IDisposable
    {
        private readonly NominalLedgerItemShort mItem;
        private readonly decimal mBalance;

        public NominalLedgerItemShortWithBalance(NominalLedgerItemShort item, decimal balance)
        {
            mItem = new NominalLedgerItemShort(item);
            mBalance = balance;
        }

        public string ObjectID
        {
            get { return mItem.ObjectID; }
        }

        public string GetObjectID()
        {
            return mItem.ObjectID;
        }

        public NominalLedgerItemShort GetNominalLedgerItemShort()
        {
            // Returns the inner copy itself, so changes the caller makes reach this object.
            return mItem;
        }

        public VFixed GetBalance()
        {
            return new VFixed(mBalance);
        }

        public void Dispose()
        {
        }
    }
}
