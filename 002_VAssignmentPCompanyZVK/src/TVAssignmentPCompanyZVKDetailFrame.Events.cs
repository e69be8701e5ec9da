/*
 * Event handlers of the detail frame forward user edits to the state in mState, and each one does
 * nothing while mState is null. Most edits call EnableSave, and some also recompute required
 * fields or enable bank-account slots. Three bank slots share one pattern: each passes slot index
 * 0, 1 or 2 to SearchBank with a bank name, bank code or BIC as search text and the other two
 * empty. Leaving a field with text searches with false as first argument, while a button click
 * passes true. Whitespace-only search text on an enabled field is rejected with a message, and
 * focus returns to the field.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelCompassignmentWrapper;
using VarCom10;

namespace VAssignmentPCompanyZVK
{
	//##############################################################################
	public partial class TVAssignmentPCompanyZVKDetailFrame : ImageListUserControl
{
		//**************************************************************************
		private void ValidFromVDateFieldChange(System.Object Sender, System.EventArgs e)
		{
			// Enables saving and recalculates required fields after the date changes.
			if (mState != null)
			{
				mState.EnableSave();
				mState.SetRequiredFields();
			}
		}
		//**************************************************************************
		private void KeyVEditPanelPanelExit(System.Object Sender)
		{
			// A non-empty key looks up the plant with false; an empty key only clears the plant
			// description.
			if (mState != null)
			{
				if (KeyVEditPanel.Text.Length > 0)
				{
					mState.SearchPlant(false);
				}
				else
				{
					DescriptionVEdit.Text = "";
				}
			}
		}
		//**************************************************************************
		private void KeyVEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				// Same lookup as the exit handler, but with true as first argument.
				mState.SearchPlant(true);
			}
		}
		//**************************************************************************
		private void TopVPanelExit(System.Object Sender, EventArgs e)
		{
			// Company accounts are refilled only when the date really differs from the state's
			// stored date. The new date is copied in first, so FillCompanyAccounts sees it.
			if (mState != null && !mState.mVDate.op_Equality(ValidFromVDateField.GetVDate()))
			{
				mState.mVDate.op_Assign(ValidFromVDateField.GetVDate());
				mState.FillCompanyAccounts();
			}
		}
		//**************************************************************************
		private void HomepageClicked(System.Object Sender)
		{
			// Passes the panel text to the state as a web address; the email handler below does
			// the same for the mail address.
			if (mState != null) mState.DisplayUrlInBrowser(InternetAddressVEditPanel.Text);
		}
		//**************************************************************************
		private void EmailClicked(System.Object Sender)
		{
			if (mState != null) mState.DisplayEmailInBrowser(EMailAddressVEditPanel.Text);
		}
		//**************************************************************************
		private void Bank3VEditPanelPanelExit(System.Object Sender)
		{
			// For slot 2, the third bank. Text of only blanks, such as two spaces, passes the
			// length check but trims to zero, so an enabled panel shows the message and takes
			// focus back. Otherwise the name goes to SearchBank as the fourth argument.
			if (mState != null)
			{
				if (Bank3VEditPanel.Text.Length > 0)
				{
					if (Bank3VEditPanel.Text.Trim().Length == 0 && Bank3VEditPanel.Enabled)
					{
						TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
						Bank3VEditPanel.Focus();
					}
					else
					{
						mState.SearchBank(false, "", "", Bank3VEditPanel.Text, 2);
					}
				}
				else
				{
					// An empty panel clears both name and bank code of the slot.
					Bank3VEditPanel.Text = "";
					BankCodeNumber3VEdit.Text = "";
				}
			}
		}
		//**************************************************************************
		private void Bank3VEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				// There is no outer length check here, so an empty field also gets the message
				// while the panel is enabled.
				if (Bank3VEditPanel.Text.Trim().Length == 0 && Bank3VEditPanel.Enabled)
				{
					TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
					Bank3VEditPanel.Focus();
				}
				else
				{
					mState.SearchBank(true, "", "", Bank3VEditPanel.Text, 2);
				}
			}
		}
		//**************************************************************************
		private void Bank2VEditPanelPanelExit(System.Object Sender)
		{
			// Same as the third bank, for slot 1.
			if (mState != null)
			{
				if (Bank2VEditPanel.Text.Length > 0)
				{
					if (Bank2VEditPanel.Text.Trim().Length == 0 && Bank2VEditPanel.Enabled)
					{
						TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
						Bank2VEditPanel.Focus();
					}
					else
					{
						mState.SearchBank(false, "", "", Bank2VEditPanel.Text, 1);
					}
				}
				else
				{
					Bank2VEditPanel.Text = "";
					BankCodeNumber2VEdit.Text = "";
				}
			}
		}
		//**************************************************************************
		private void Bank2VEditPanelButtonClick(System.Object Sender)
		{
			if (mState != null)
			{
				if (Bank2VEditPanel.Text.Trim().Length == 0 && Bank2VEditPanel.Enabled)
				{
					TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
					Bank2VEditPanel.Focus();
				}
				else
				{
					mState.SearchBank(true, "", "", Bank2VEditPanel.Text, 1);
				}
			}
		}
		//**************************************************************************
		private void Bank1VEditPanelPanelExit(System.Object Sender)
		{
			// Same as the third bank, for slot 0.
			if (mState != null)
			{
				if (Bank1VEditPanel.Text.Length > 0)
				{
					if (Bank1VEditPanel.Text.Trim().Length == 0 && Bank1VEditPanel.Enabled)
					{
						TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
						Bank1VEditPanel.Focus();
					}
					else
					{
						mState.SearchBank(false, "", "", Bank1VEditPanel.Text, 0);
					}
				}
				else
				{
					Bank1VEditPanel.Text = "";
					BankCodeNumber1VEdit.Text = "";
				}
			}
		}
		//**************************************************************************
		private void Bank1VEditPanelButtonClick(System.Object Sender)
		{
			// Button search for slot 0, with the same blank check.
			if (mState != null)
			{
				if (Bank1VEditPanel.Text.Trim().Length == 0 && Bank1VEditPanel.Enabled)
				{
					TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
					Bank1VEditPanel.Focus();
				}
				else
				{
					mState.SearchBank(true, "", "", Bank1VEditPanel.Text, 0);
				}
			}
		}
		//**************************************************************************
		private void Overwrite3VCheckBoxClick(System.Object Sender, EventArgs e)
		{
			// Enables saving, makes the slot's account fields follow the checkbox, and resets slot
			// 2 through InitializeBankAccount; the handlers for slots 1 and 0 below do the same.
			if (mState != null)
			{
				mState.EnableSave();
				mState.AccountEnabled(Overwrite3VCheckBox.Checked, 2);
				mState.InitializeBankAccount(2);
			}
		}
		//**************************************************************************
		private void Overwrite2VCheckBoxClick(System.Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.EnableSave();
				mState.AccountEnabled(Overwrite2VCheckBox.Checked, 1);
				mState.InitializeBankAccount(1);
			}
		}
		//**************************************************************************
		private void Overwrite1VCheckBoxClick(System.Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.EnableSave();
				mState.AccountEnabled(Overwrite1VCheckBox.Checked, 0);
				mState.InitializeBankAccount(0);
			}
		}
		//**************************************************************************
		private void CompanyAccount3VComboBoxChange(System.Object Sender, EventArgs e)
		{
			// Choosing a company account for slot 2 updates which fields of that slot are
			// required.
			if (mState != null)
			{
				mState.EnableSave();
				mState.SetCompanyAccountRequired(2);
			}
		}
		//**************************************************************************
		private void BankCodeNumber3VEditExit(System.Object Sender, EventArgs e)
		{
			// Bank-code search: the code goes in the second argument with name and BIC empty; the
			// blank check and the clearing follow the bank-name handlers.
			if (mState != null)
			{
				if (BankCodeNumber3VEdit.Text.Length > 0)
				{
					if (BankCodeNumber3VEdit.Text.Trim().Length == 0 && BankCodeNumber3VEdit.Enabled)
					{
						TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
						BankCodeNumber3VEdit.Focus();
					}
					else
					{
						mState.SearchBank(false, BankCodeNumber3VEdit.Text, "", "", 2);
					}
				}
				else
				{
					Bank3VEditPanel.Text = "";
					BankCodeNumber3VEdit.Text = "";
				}
			}
		}
		//**************************************************************************
		private void CompanyAccount2VComboBoxChange(System.Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.EnableSave();
				mState.SetCompanyAccountRequired(1);
			}
		}
		//**************************************************************************
		private void BankCodeNumber2VEditExit(System.Object Sender, EventArgs e)
		{
			// Bank-code variant for slot 1.
			if (mState != null)
			{
				if (BankCodeNumber2VEdit.Text.Length > 0)
				{
					if (BankCodeNumber2VEdit.Text.Trim().Length == 0 && BankCodeNumber2VEdit.Enabled)
					{
						TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
						BankCodeNumber2VEdit.Focus();
					}
					else
					{
						mState.SearchBank(false, BankCodeNumber2VEdit.Text, "", "", 1);
					}
				}
				else
				{
					Bank2VEditPanel.Text = "";
					BankCodeNumber2VEdit.Text = "";
				}
			}
		}
		//**************************************************************************
		private void CompanyAccount1VComboBoxChange(System.Object Sender, EventArgs e)
		{
			if (mState != null)
			{
				mState.EnableSave();
				mState.SetCompanyAccountRequired(0);
			}
		}
		//**************************************************************************
		private void BankCodeNumber1VEditExit(System.Object Sender, EventArgs e)
		{
			// Bank-code variant for slot 0.
			if (mState != null)
			{
				if (BankCodeNumber1VEdit.Text.Length > 0)
				{
					if (BankCodeNumber1VEdit.Text.Trim().Length == 0 && BankCodeNumber1VEdit.Enabled)
					{
						TVMessageDialog.ShowMessage("Bitte mindestens ein Zeichen als Suchkriterium eingeben.");
						BankCodeNumber1VEdit.Focus();
					}
					else
					{
						mState.SearchBank(false, BankCodeNumber1VEdit.Text, "", "", 0);
					}
				}
				else
				{
					Bank1VEditPanel.Text = "";
					BankCodeNumber1VEdit.Text = "";
				}
			}
		}
		//**************************************************************************
		private void Change(System.Object Sender)
		{
			if (mState != null) mState.EnableSave();
		}
		//**************************************************************************
		private void Change(System.Object Sender, EventArgs e)
		{
			// Lets the same save-enabling handler serve events that carry EventArgs.
			Change(Sender);
		}
		//**************************************************************************
		private void RecipientVEditPanelPanelExit(System.Object Sender)
		{
			// Empty recipient text resets the recipient description instead of searching.
			if (mState != null)
			{
				if (RecipientVEditPanel.Text.Length > 0)
				{
					mState.SearchRecipient(false);
				}
				else
				{
					mState.InitializeRecipientDescription();
				}
			}
		}
		//**************************************************************************
		private void RecipientVEditPanelButtonClick(System.Object Sender)
		{
			// Recipient search with true as first argument.
			if (mState != null)
			{
				mState.SearchRecipient(true);
			}
		}
		//**************************************************************************
		private void RecipientAdviceVEditPanel_ButtonClick(System.Object Sender)
		{
			if (mState != null) mState.SearchRecipientAdvice(true);
		}
		//**************************************************************************
		private void RecipientAdviceVEditPanel_PanelExit(System.Object Sender)
		{
			// An empty advice field triggers nothing, unlike the recipient field, which resets its
			// description.
			if (mState != null && RecipientAdviceVEditPanel.Text.Length > 0)
			{
				mState.SearchRecipientAdvice(false);
			}
		}
		//**************************************************************************
		private void TVAssignmentPCompanyZVKDetailFrame_Load(System.Object sender, System.EventArgs e)
		{
			// Records the page control's starting state when the frame loads.
			PageControl1.InitializeOriginalState();
		}
		//**************************************************************************
		private void ValidFromVDateField_Leave(System.Object sender, System.EventArgs e)
		{
			if (mState != null) mState.ValidFromVDateField_Leave();
		}
		//**************************************************************************
		private void BicCode1VEditExit(System.Object sender, System.EventArgs e)
		{
			// BIC search passes the BIC as the third argument; there is no blank check, and an
			// empty field clears nothing. The other two BIC handlers do the same for slots 1 and
			// 2.
			if (mState != null)
			{
				if (BicCode1VEdit.Text.Length > 0)
				{
					mState.SearchBank(false, "", BicCode1VEdit.Text, "", 0);
				}
			}
		}
		//**************************************************************************
		private void BicCode2VEditExit(System.Object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				if (BicCode2VEdit.Text.Length > 0)
				{
					mState.SearchBank(false, "", BicCode2VEdit.Text, "", 1);
				}
			}
		}
		//**************************************************************************
		private void BicCode3VEditExit(System.Object sender, System.EventArgs e)
		{
			if (mState != null)
			{
				if (BicCode3VEdit.Text.Length > 0)
				{
					mState.SearchBank(false, "", BicCode3VEdit.Text, "", 2);
				}
			}
		}
		//**************************************************************************
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The disposing path runs ReleaseComponents and always reaches base.Dispose(true) through the
					// finally, even if it throws; the finalizer path only calls
					// base.Dispose(false).
					ReleaseComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
		}
	}
}
