/*
 * Controls the wage-factor document form. The constructor creates and owns two search forms, a tag
 * string list and an empty date, and getters hand them out. Whether the HE and development actions
 * are enabled depends on the current state: it must be the list state with that exact id, the form
 * must not have been opened from entry, and the state must report itself valid. Disposal releases
 * the owned members first, then the base controller, then the date.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PForms;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using VarCom10;

namespace VEEWageFactor
{
	public class EEWageFactorController : VPWfDocumentController
	{
		private TVWageFactorSearchForm mVWageFactorSearchForm;

		private TVEmployeeSearchForm mVEmployeeSearchForm;

		private TypeOfTagEnumStringList mTagEnumStringList;

		private TVEEWageFactorForm mForm;

		private readonly VDate mVDate;

		private string mOid;

		public EEWageFactorController(TVEEWageFactorForm form)
			: base(form)
		{
			mForm = form;
			mVWageFactorSearchForm = new TVWageFactorSearchForm();
			mVEmployeeSearchForm = new TVEmployeeSearchForm();
			mTagEnumStringList = new TypeOfTagEnumStringList();
			mVDate = new VDate(VDate.EMPTYDATE);
		}

		/// <summary>
		/// Builds e from a temporary Sortierung, and the finally always disposes that temporary. If
		/// anything fails after e was assigned, e is also disposed before the exception is
		/// rethrown, so the caller never receives a half-built object.
		/// </summary>
		public static void GetSortierung(ref Sortierung e)
		{
			Sortierung source = new Sortierung();
			bool assigned = false;
			try
			{
				try
				{
					e = new Sortierung(source);
					assigned = true;
				}
				finally
				{
					source.Dispose();
				}
			}
			catch
			{
				if (assigned)
				{
					e.Dispose();
				}
				throw;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// On the finalizer path the managed members are left alone and only the base is
			// released.
			if (!disposing)
			{
				base.Dispose(false);
				return;
			}
			try
			{
				DisposeMembers();
			}
			finally
			{
				// The nested finally disposes mVDate even when base.Dispose throws.
				try
				{
					base.Dispose(true);
				}
				finally
				{
					mVDate.Dispose();
				}
			}
		}

		private void DisposeMembers()
		{
			TypeOfTagEnumStringList typeOfTagEnumStringList = mTagEnumStringList;
			if (typeOfTagEnumStringList != null)
			{
				typeOfTagEnumStringList.Dispose();
			}
			TVWageFactorSearchForm tVWageFactorSearchForm = mVWageFactorSearchForm;
			if (tVWageFactorSearchForm != null)
			{
				tVWageFactorSearchForm.Dispose();
			}
			TVEmployeeSearchForm tVEmployeeSearchForm = mVEmployeeSearchForm;
			if (tVEmployeeSearchForm != null)
			{
				tVEmployeeSearchForm.Dispose();
			}
		}

		public TVWageFactorSearchForm GetWageFactorSearchForm()
		{
			return mVWageFactorSearchForm;
		}

		public TVEmployeeSearchForm GetEmployeeSearchForm()
		{
			return mVEmployeeSearchForm;
		}

		public TypeOfTagEnumStringList GetTagEnumStringList()
		{
			return mTagEnumStringList;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectionEnabled()
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsHEEnabled()
		{
			// The id check is what makes the cast below valid.
			if (this.mState != null && this.mState.GetId() == "EEWageFactorCBListState0" && !base.IsFromEntry)
			{
				return ((EEWageFactorCBListState)this.mState).IsValid();
			}
			return false;
		}

		/// <summary>
		/// Requires the current state to be an EEWageFactorCBListState, because the cast is not
		/// checked here.
		/// </summary>
		public void StopExecuted()
		{
			((EEWageFactorCBListState)this.mState).StopCallback();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsDevelopmentEnabled()
		{
			return IsHEEnabled();
		}

		public void ShowDevelopment()
		{
			this.mState.NextState(StateNavigation.JOURNAL_STATE);
		}

		/// <summary>
		/// Reads the state held by the form, which may differ from mState.
		/// </summary>
		public EEWageFactorCBListState GetEEWageFactorCBListState()
		{
			return this.mForm.mEEWageFactorCBListState;
		}
	}
}
