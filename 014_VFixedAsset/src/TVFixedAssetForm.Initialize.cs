/*
 * Builds the fixed-asset form's screen logic as a set of state objects, one per frame, all driven
 * by one controller. The list state feeds a shared data source, and most other states are given
 * that source when they are built. The history list feeds its own source, which a second detail
 * state uses. The order is fixed: build the controller, then the states, link some states
 * directly, register every state with the controller, fill each state's navigation table, assign
 * page indices and bind each frame back to its state. After that the company combo box is filled,
 * settings are read and either the search view or the tree view opens.
 */
using System;
using System.Windows.Forms;
using VarCom10;
using AssetAccountingWrapper;

namespace VFixedAsset
{
	public partial class TVFixedAssetForm : TVDocument
	{
		/// <summary>
		/// The steps here depend on each other. Each constructor receives whatever the data-source
		/// fields hold at that moment, so the sources must exist before the states that take them,
		/// and every state must exist before the later steps pass it to another state.
		/// </summary>
		public override void Initialize()
		{
			// The controller gets the form and is shared by every state below.
			mFixedAssetController = new FixedAssetController( this );
			// This runs before any state is constructed, so every state is created against a
			// controller whose type is already set.
			mFixedAssetController.SetType(0);
			// The list state gets only its frame and the controller. It is built before the data
			// source because the source reads from it on the next lines.
			mFixedAssetListState = new FixedAssetListState( VFixedAssetListFrame1, mFixedAssetController );
			mDataSource = new FixedAssetDataSource();
			// From here on, the main data source takes its rows from the list state. Every state
			// below that takes mDataSource receives this same instance, except the history detail
			// state.
			mDataSource.SetDataSource( mFixedAssetListState );
			// Like the list state, the search state gets no data source, only its frame and the
			// controller.
			mFixedAssetSearchState = new FixedAssetSearchState( VFixedAssetSearchFrame1, mFixedAssetController );
			// FolderEnum.Main tells this instance apart from the history detail state built
			// further down, which uses the same class.
			mFixedAssetDetailState = new FixedAssetDetailState( VFixedAssetDetailFrame1_0, mFixedAssetController, mDataSource,
																			   FolderEnum.Main );
			mFixedAssetTransactionsState = new FixedAssetTransactionsState( VFixedAssetTransactionsFrame1, mFixedAssetController,
																			   mDataSource );
			mFixedAssetTransactionsEditState = new FixedAssetTransactionsEditState( VFixedAssetTransactionsEditFrame1, mFixedAssetController,
																					mDataSource );
			mFixedAssetPerformanceListState = new FixedAssetPerformanceListState( VFixedAssetPerformanceListFrame1, mFixedAssetController,
																					mDataSource );
			mFixedAssetPerformanceDetailState = new FixedAssetPerformanceDetailState( VFixedAssetPerformanceDetailFrame1, mFixedAssetController,
																					mDataSource );
			mShowPicturesState = new ShowPicturesState( VShowPicturesFrame1, mFixedAssetController, mDataSource );
			mSubAssetsState = new SubAssetsState( VSubAssetsFrame1, mFixedAssetController, mDataSource );
			mShowDocumentsState = new ShowDocumentsState( VShowDocumentsFrame1, mFixedAssetController, mDataSource );
			// FixedAssetTransactionDetailState1 and FixedAssetTransactionDetailState2 are separate
			// classes bound to frames 1_0 and 1_1. The first is kept as the addition detail state,
			// the second as the general transaction detail state, and each is routed under a
			// different navigation key.
			mFixedAssetAdditionDetailState = new FixedAssetTransactionDetailState1( VFixedAssetTransactionDetailFrame1_0, mFixedAssetController,
																					  mDataSource );
			mFixedAssetTransactionDetailState = new FixedAssetTransactionDetailState2( VFixedAssetTransactionDetailFrame1_1,
																							  mFixedAssetController, mDataSource );
			mFixedAssetRepostDetailState = new FixedAssetRepostDetailState( VFixedAssetRepostDetailFrame1, mFixedAssetController,
																					   mDataSource );
			mFixedAssetManualDeprDetailState = new FixedAssetManualDeprDetailState( VFixedAssetManualDeprDetailFrame1, mFixedAssetController,
																					   mDataSource );
			mFixedAssetWriteUpDownDetailState = new FixedAssetWriteUpDownDetailState( VFixedAssetWriteUpDownDetailFrame1,
																						  mFixedAssetController, mDataSource );
			mFixedAssetTransferDetailState = new FixedAssetTransferDetailState( VFixedAssetTransferDetailFrame1, mFixedAssetController,
																					  mDataSource );
			mFixedAssetRevaluationDetailState = new FixedAssetRevaluationDetailState( VFixedAssetRevaluationDetailFrame1, mFixedAssetController,
																						  mDataSource );
			mFixedAssetJournalState = new FixedAssetJournalState( VFixedAssetJournalFrame1, mFixedAssetController, mDataSource );
			mFixedAssetDeprPreviewState = new FixedAssetDeprPreviewState( VFixedAssetDeprPreviewFrame1, mFixedAssetController, mDataSource );
			mFixedAssetHistoryListState = new FixedAssetHistoryListState( VFixedAssetHistoryListFrame1, mFixedAssetController, mDataSource );
			// This mirrors the main source. The history list state is built first because the
			// history data source wraps it, so history detail reads its rows from the history list
			// and not from the main list.
			mHistoryDataSource = new FixedAssetHistoryDataSource( mFixedAssetHistoryListState );
			// The same detail state class is reused for history, told apart only by the history
			// data source and FolderEnum.HISTORY. Changing the shared class changes both the main
			// and history detail views.
			mFixedAssetHistoryDetailState = new FixedAssetDetailState( VFixedAssetDetailFrame1_1, mFixedAssetController, mHistoryDataSource,
																			   FolderEnum.HISTORY );
			
			// These direct links work alongside the navigation tables below. The list, search and
			// detail states each get the addition detail state as an object reference, and the
			// list and search states also get the history list.
			mFixedAssetListState.SetFixedAssetAdditionDetailState( mFixedAssetAdditionDetailState );
			mFixedAssetListState.SetFixedAssetHistoryListState( mFixedAssetHistoryListState );
			mFixedAssetSearchState.SetFixedAssetAdditionDetailState( mFixedAssetAdditionDetailState );
			mFixedAssetSearchState.SetFixedAssetHistoryListState( mFixedAssetHistoryListState );
			mFixedAssetDetailState.SetFixedAssetAdditionDetailState( mFixedAssetAdditionDetailState );
			// The transaction detail, repost, manual depreciation, write-up/down, transfer,
			// revaluation and transactions-edit states are all linked to the same transactions
			// state. Of these, only the edit state also gets navigation entries below; the others
			// have no AddState entries in this method.
			mFixedAssetTransactionDetailState.SetFixedAssetTransactionsState( mFixedAssetTransactionsState );
			mFixedAssetRepostDetailState.SetFixedAssetTransactionsState( mFixedAssetTransactionsState );
			mFixedAssetManualDeprDetailState.SetFixedAssetTransactionsState( mFixedAssetTransactionsState );
			mFixedAssetWriteUpDownDetailState.SetFixedAssetTransactionsState( mFixedAssetTransactionsState );
			mFixedAssetTransferDetailState.SetFixedAssetTransactionsState( mFixedAssetTransactionsState );
			mFixedAssetRevaluationDetailState.SetFixedAssetTransactionsState( mFixedAssetTransactionsState );
			mFixedAssetTransactionsEditState.SetFixedAssetTransactionsState( mFixedAssetTransactionsState );
			// Only the performance detail state is linked to the performance list state this way;
			// the navigator call further down points at the same state.
			mFixedAssetPerformanceDetailState.SetFixedAssetPerformanceListState( mFixedAssetPerformanceListState );

			// Each of the 21 states created above is registered here exactly once. A new state has
			// to be added here as well as created, or the controller will not know it.
			mFixedAssetController.AddState( mFixedAssetListState );
			mFixedAssetController.AddState( mFixedAssetSearchState );
			mFixedAssetController.AddState( mFixedAssetDetailState );
			mFixedAssetController.AddState( mFixedAssetTransactionsState );
			mFixedAssetController.AddState( mFixedAssetTransactionsEditState );
			mFixedAssetController.AddState( mShowPicturesState );
			mFixedAssetController.AddState( mSubAssetsState );
			mFixedAssetController.AddState( mShowDocumentsState );
			mFixedAssetController.AddState( mFixedAssetAdditionDetailState );
			mFixedAssetController.AddState( mFixedAssetTransactionDetailState );
			mFixedAssetController.AddState( mFixedAssetRepostDetailState );
			mFixedAssetController.AddState( mFixedAssetManualDeprDetailState );
			mFixedAssetController.AddState( mFixedAssetWriteUpDownDetailState );
			mFixedAssetController.AddState( mFixedAssetTransferDetailState );
			mFixedAssetController.AddState( mFixedAssetJournalState );
			mFixedAssetController.AddState( mFixedAssetDeprPreviewState );
			mFixedAssetController.AddState( mFixedAssetPerformanceListState );
			mFixedAssetController.AddState( mFixedAssetPerformanceDetailState );
			mFixedAssetController.AddState( mFixedAssetHistoryListState );
			mFixedAssetController.AddState( mFixedAssetHistoryDetailState );
			mFixedAssetController.AddState( mFixedAssetRevaluationDetailState );

			// The list state's table maps NEXT_STATE to the main detail view and maps each
			// transaction kind to its own detail state. The remaining keys map to the view states.
			// The table has no PREVIOUS_STATE entry.
			mFixedAssetListState.AddState( StateNavigation.NEXT_STATE, mFixedAssetDetailState );
			mFixedAssetListState.AddState( StateNavigation.ADDITION_STATE, mFixedAssetAdditionDetailState );
			mFixedAssetListState.AddState( StateNavigation.TRANSACTION_STATE, mFixedAssetTransactionDetailState );
			mFixedAssetListState.AddState( StateNavigation.REPOST_STATE, mFixedAssetRepostDetailState );
			mFixedAssetListState.AddState( StateNavigation.DEPRECIATION_STATE, mFixedAssetManualDeprDetailState );
			mFixedAssetListState.AddState( StateNavigation.WRITE_UP_DOWN_STATE, mFixedAssetWriteUpDownDetailState );
			mFixedAssetListState.AddState( StateNavigation.TRANSFER_STATE, mFixedAssetTransferDetailState );
			mFixedAssetListState.AddState( StateNavigation.REVALUATION_STATE, mFixedAssetRevaluationDetailState );
			mFixedAssetListState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mFixedAssetListState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetListState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetListState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetListState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetListState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetListState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mFixedAssetListState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );
			
			// This table matches the list state's entry for entry. A key added to only one of the
			// two is reachable from that state alone.
			mFixedAssetSearchState.AddState( StateNavigation.NEXT_STATE, mFixedAssetDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.ADDITION_STATE, mFixedAssetAdditionDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.TRANSACTION_STATE, mFixedAssetTransactionDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.REPOST_STATE, mFixedAssetRepostDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.DEPRECIATION_STATE, mFixedAssetManualDeprDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.WRITE_UP_DOWN_STATE, mFixedAssetWriteUpDownDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.TRANSFER_STATE, mFixedAssetTransferDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.REVALUATION_STATE, mFixedAssetRevaluationDetailState );
			mFixedAssetSearchState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mFixedAssetSearchState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetSearchState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetSearchState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetSearchState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetSearchState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetSearchState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mFixedAssetSearchState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );
			
			// PREVIOUS_STATE leads to the list state even when detail was opened from search,
			// since no entry points back to search. The detail state has no transaction-kind keys,
			// so those actions are reachable only from list, search and transactions.
			mFixedAssetDetailState.AddState( StateNavigation.PREVIOUS_STATE, mFixedAssetListState );
			mFixedAssetDetailState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mFixedAssetDetailState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetDetailState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetDetailState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetDetailState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetDetailState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetDetailState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mFixedAssetDetailState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );
			
			// The addition detail state has only two exits: back to the list, or EFFECTIVE_STATE
			// into the main detail view.
			mFixedAssetAdditionDetailState.AddState( StateNavigation.PREVIOUS_STATE, mFixedAssetListState );
			mFixedAssetAdditionDetailState.AddState( StateNavigation.EFFECTIVE_STATE, mFixedAssetDetailState );
			
			// The transactions state maps NEXT_STATE to the edit state and carries the same
			// transaction-kind keys as list and search. It has no PERIOD_STATE entry, because that
			// key points at this state itself.
			mFixedAssetTransactionsState.AddState( StateNavigation.NEXT_STATE, mFixedAssetTransactionsEditState );
			mFixedAssetTransactionsState.AddState( StateNavigation.TRANSACTION_STATE, mFixedAssetTransactionDetailState );
			mFixedAssetTransactionsState.AddState( StateNavigation.REPOST_STATE, mFixedAssetRepostDetailState );
			mFixedAssetTransactionsState.AddState( StateNavigation.DEPRECIATION_STATE, mFixedAssetManualDeprDetailState );
			mFixedAssetTransactionsState.AddState( StateNavigation.WRITE_UP_DOWN_STATE, mFixedAssetWriteUpDownDetailState );
			mFixedAssetTransactionsState.AddState( StateNavigation.TRANSFER_STATE, mFixedAssetTransferDetailState );
			mFixedAssetTransactionsState.AddState( StateNavigation.REVALUATION_STATE, mFixedAssetRevaluationDetailState );
			mFixedAssetTransactionsState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetTransactionsState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetTransactionsState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetTransactionsState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetTransactionsState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetTransactionsState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mFixedAssetTransactionsState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );
			
			// The edit state returns to the transactions state and also uses it as its navigator.
			// The performance detail and history detail states below follow the same pattern with
			// their own list states.
			mFixedAssetTransactionsEditState.AddState( StateNavigation.PREVIOUS_STATE, mFixedAssetTransactionsState );
			mFixedAssetTransactionsEditState.SetNavigator( mFixedAssetTransactionsState );

			// The sub-assets, pictures, documents, journal and preview states each map the shared
			// view keys but leave out their own key and all transaction-kind keys. For example,
			// SUBASSET_STATE is missing here but present in the pictures table.
			mSubAssetsState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mSubAssetsState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mSubAssetsState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mSubAssetsState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mSubAssetsState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mSubAssetsState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mSubAssetsState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );

			mShowPicturesState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mShowPicturesState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mShowPicturesState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mShowPicturesState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mShowPicturesState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mShowPicturesState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mShowPicturesState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );

			mShowDocumentsState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mShowDocumentsState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mShowDocumentsState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mShowDocumentsState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mShowDocumentsState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mShowDocumentsState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mShowDocumentsState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );

			mFixedAssetJournalState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mFixedAssetJournalState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetJournalState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetJournalState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetJournalState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetJournalState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mFixedAssetJournalState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );

			mFixedAssetDeprPreviewState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mFixedAssetDeprPreviewState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetDeprPreviewState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetDeprPreviewState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetDeprPreviewState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetDeprPreviewState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );
			mFixedAssetDeprPreviewState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );

			// NEXT_STATE opens the performance detail view. PERFORMANCE_STATE is omitted because
			// it would point back at this state.
			mFixedAssetPerformanceListState.AddState( StateNavigation.NEXT_STATE, mFixedAssetPerformanceDetailState );
			mFixedAssetPerformanceListState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mFixedAssetPerformanceListState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetPerformanceListState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetPerformanceListState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetPerformanceListState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetPerformanceListState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetPerformanceListState.AddState( StateNavigation.HISTORY_STATE, mFixedAssetHistoryListState );
			
			mFixedAssetPerformanceDetailState.AddState( StateNavigation.PREVIOUS_STATE, mFixedAssetPerformanceListState );
			mFixedAssetPerformanceDetailState.SetNavigator( mFixedAssetPerformanceListState );
			
			// NEXT_STATE leads to the history detail state, not the main one. The other keys lead
			// to the same shared states as elsewhere, so PERIOD_STATE from history opens the main
			// transactions view.
			mFixedAssetHistoryListState.AddState( StateNavigation.NEXT_STATE, mFixedAssetHistoryDetailState );
			mFixedAssetHistoryListState.AddState( StateNavigation.PERIOD_STATE, mFixedAssetTransactionsState );
			mFixedAssetHistoryListState.AddState( StateNavigation.SUBASSET_STATE, mSubAssetsState );
			mFixedAssetHistoryListState.AddState( StateNavigation.PICTURE_STATE, mShowPicturesState );
			mFixedAssetHistoryListState.AddState( StateNavigation.DOCUMENT_STATE, mShowDocumentsState );
			mFixedAssetHistoryListState.AddState( StateNavigation.JOURNAL_STATE, mFixedAssetJournalState );
			mFixedAssetHistoryListState.AddState( StateNavigation.PREVIEW_STATE, mFixedAssetDeprPreviewState );
			mFixedAssetHistoryListState.AddState( StateNavigation.PERFORMANCE_STATE, mFixedAssetPerformanceListState );

			// As with the edit and performance detail states, back and navigator both point at the
			// history list state.
			mFixedAssetHistoryDetailState.AddState( StateNavigation.PREVIOUS_STATE, mFixedAssetHistoryListState );
			mFixedAssetHistoryDetailState.SetNavigator( mFixedAssetHistoryListState );

			// Page indices run from 0 to 20 with no gaps or repeats, one per registered state. The
			// order differs from registration order: for example, search is registered second but
			// gets index 5. A new state needs an unused index here.
			mFixedAssetListState.SetPageIndex( 0 );
			mFixedAssetDetailState.SetPageIndex( 1 );
			mShowPicturesState.SetPageIndex( 2 );
			mSubAssetsState.SetPageIndex( 3 );
			mShowDocumentsState.SetPageIndex( 4 );
			mFixedAssetSearchState.SetPageIndex( 5 );
			mFixedAssetAdditionDetailState.SetPageIndex( 6 );
			mFixedAssetTransactionsState.SetPageIndex( 7 );
			mFixedAssetTransactionDetailState.SetPageIndex( 8 );
			mFixedAssetRepostDetailState.SetPageIndex( 9 );
			mFixedAssetManualDeprDetailState.SetPageIndex( 10 );
			mFixedAssetWriteUpDownDetailState.SetPageIndex( 11 );
			mFixedAssetJournalState.SetPageIndex( 12 );
			mFixedAssetTransactionsEditState.SetPageIndex( 13 );
			mFixedAssetDeprPreviewState.SetPageIndex( 14 );
			mFixedAssetPerformanceListState.SetPageIndex( 15 );
			mFixedAssetPerformanceDetailState.SetPageIndex( 16 );
			mFixedAssetTransferDetailState.SetPageIndex( 17 );
			mFixedAssetHistoryListState.SetPageIndex( 18 );
			mFixedAssetHistoryDetailState.SetPageIndex( 19 );
			mFixedAssetRevaluationDetailState.SetPageIndex( 20 );
		
			// Each frame gets back the state that was built from it, which completes the link
			// begun in the constructors. Frame 1_0 is bound to the main detail state and frame 1_1
			// to the history detail state; the transaction-detail frames 1_0 and 1_1 are split the
			// same way.
			VFixedAssetListFrame1.SetState( mFixedAssetListState );
			VFixedAssetSearchFrame1.SetState( mFixedAssetSearchState );
			VFixedAssetDetailFrame1_0.SetState( mFixedAssetDetailState );
			VFixedAssetTransactionDetailFrame1_0.SetState( mFixedAssetAdditionDetailState );
			VFixedAssetTransactionDetailFrame1_1.SetState( mFixedAssetTransactionDetailState );
			VFixedAssetTransactionsFrame1.SetState( mFixedAssetTransactionsState );
			VFixedAssetTransactionsEditFrame1.SetState( mFixedAssetTransactionsEditState );
			VFixedAssetRepostDetailFrame1.SetState( mFixedAssetRepostDetailState );
			VFixedAssetManualDeprDetailFrame1.SetState( mFixedAssetManualDeprDetailState );
			VFixedAssetWriteUpDownDetailFrame1.SetState( mFixedAssetWriteUpDownDetailState );
			VFixedAssetTransferDetailFrame1.SetState( mFixedAssetTransferDetailState );
			VFixedAssetRevaluationDetailFrame1.SetState( mFixedAssetRevaluationDetailState );
			VSubAssetsFrame1.SetState( mSubAssetsState );
			VShowPicturesFrame1.SetState( mShowPicturesState );
			VShowDocumentsFrame1.SetState( mShowDocumentsState );
			VFixedAssetJournalFrame1.SetState( mFixedAssetJournalState );
			VFixedAssetDeprPreviewFrame1.SetState( mFixedAssetDeprPreviewState );
			VFixedAssetPerformanceListFrame1.SetState( mFixedAssetPerformanceListState );
			VFixedAssetPerformanceDetailFrame1.SetState( mFixedAssetPerformanceDetailState );
			VFixedAssetHistoryListFrame1.SetState( mFixedAssetHistoryListState );
			VFixedAssetDetailFrame1_1.SetState( mFixedAssetHistoryDetailState );
			
			// The company combo box is filled only after every state has been registered with the
			// controller.
			mFixedAssetController.InitCompanyComboBox( FirmaComboBox );

			// Settings are read before the check below, which uses mFirstFrame.
			GetSettings();
			// The search view opens if mFirstFrame is 1 or if the parameter is exactly "show";
			// anything else opens the tree view. String == is ordinal and case-sensitive, so with
			// mFirstFrame 0 a parameter of "Show" or null falls through to the tree. Both actions
			// get this form as the sender and empty event arguments.
			if ((mFirstFrame == 1) || (GetParameter() == "show"))
				SearchAssetsActionExecute( this, new EventArgs() );
			else
				ShowTreeActionExecute( this, new EventArgs() );
		}
	}
}
