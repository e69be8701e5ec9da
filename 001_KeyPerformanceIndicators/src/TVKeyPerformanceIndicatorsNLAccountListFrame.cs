/*
 * Forwards the account grid's New, Delete and Detail actions and its double-clicks to a state
 * object given through SetState, whose controller creates, deletes or pages forward. Before
 * SetState runs, every handler does nothing.
 */
namespace KeyPerformanceIndicators {
   using BaseWrapper;

   using System;

   using System.Windows.Forms;

   using VarCom10;

   using FrameworkStringLists;
   using NomledgerStringLists;
   using NomledgerWrapper;
   using VBusinessGraphics;

   using VInformationStringLists;

   public partial class TVKeyPerformanceIndicatorsNLAccountListFrame {

      /// <summary>
      /// If InitializeComponent throws, the half-built control is disposed before the exception
      /// propagates.
      /// </summary>
      public TVKeyPerformanceIndicatorsNLAccountListFrame() : base() {
         bool initialized = false;
         try {
            this.InitializeComponent();
            initialized = true;
         } finally {
            if (!initialized) { base.Dispose(true); }
         }
      }
      public void SetState(
      KeyPerformanceIndicatorsNLAccountListState state) {
         this.mState = state;
      }

      /// <summary>
      /// Detail pages the controller forward, while a grid double-click instead asks the state to
      /// show account information.
      /// </summary>
      private void DetailActionExecute(object Sender, System.EventArgs e) {
         if (this.mState != null) {
            this.mState.GetController().NextPage();
         }
      }

      private void DeleteActionExecute(object Sender, System.EventArgs e) {
         if (this.mState != null) {
            this.mState.GetController().Delete();
         }
      }

      private void NewActionExecute(object Sender, System.EventArgs e) {
         if (this.mState != null) {
            this.mState.GetController().Create();
         }
      }

      private void Grid_DoubleClick(object sender, System.EventArgs e) {
         if (this.mState != null) {
            this.mState.ShowNLInformation();
         }
      }

      /// <summary>
      /// The component container is released only on explicit disposal, and the base call still
      /// runs if that release throws.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (!(disposing)) { base.Dispose(false); }
         else {
            try {
               this.DisposeComponents();
            } finally {base.Dispose(true);}
         }
      }
   }

}
