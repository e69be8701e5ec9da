namespace VFixedAsset
{
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using VarCom10;
    using AssetAccountingWrapper;

    public partial class FixedAssetTransactionsState : NewCallbackListState<FixedAssetTransaction, FixedAssetTransactionCallback, EmptyData>
    {
        public static String STATE_ID = "FixedAssetTransactionsState";
    }
}
