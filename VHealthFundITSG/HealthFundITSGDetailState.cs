/*
 * Shows one health fund version in a detail frame and writes the user's edits back into the
 * business object. The constructor fills the frame's combo lists once. SetListType must run before
 * Initialize, which binds the frame to this state and copies the selected fund's root, values and
 * address into three working objects. FillData pushes those copies into the controls, looks up the
 * key of the linked fund and decides which tab pages are shown. RetrieveData reads the controls
 * back into the same copies and hands them to mBo, but only after a change, and Dispose releases
 * the copies, the assessment list and the frame binding.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelGui;
using VarCom10;

namespace VHealthFundITSG
{
	public class HealthFundITSGDetailState: VDetailState<HealthFund, EmptyData>
	{
		/// <summary>
		/// Returned by GetId as this state's identifier; the field is public, static and not
		/// readonly.
		/// </summary>
		public static string STATE_ID = "HealthFundITSGDetailState";

		/// <summary>
		/// Messages for SearchPostalCode: entry 0 is shown when no postal code matches and entry 1
		/// becomes the search dialog's title. Entry 2 is not read in this class.
		/// </summary>
		public TTntStringList mStringList;
		internal HealthFundITSGController mController;
		private TVHealthFundITSGDetailFrame mFrame;
		/// <summary>
		/// Set by SetListType and read in Initialize; only StateType.STANDARD leaves the fields
		/// editable.
		/// </summary>
		private StateType mListType;
		/// <summary>
		/// Assessments of the shown version, filled in FillData and rebuilt in RetrieveData. The
		/// state owns the list: it is released through NetHelpers.delVec before each refill and on
		/// dispose.
		/// </summary>
		List<Assessment> mAssessments;
		private int mTabIndex;
		private readonly VDate mStateValidFrom;
		/// <summary>
		/// These three working objects, with mAddress below, are created once per state and
		/// refilled with op_Assign on each Initialize. RetrieveData writes them back into mBo, and
		/// Dispose disposes them.
		/// </summary>
		private readonly HealthFundRoot mHealthFundRoot;
		private readonly HealthFundTP mHealthFundTP;
		private readonly PostalAddress mAddress;

		/// <summary>
		/// Object id of a linked fund, taken from mHealthFundTP in FillData; an empty id means
		/// there is no link and no lookup is done.
		/// </summary>
		private string mOidHealthFundDAV;

		/// <summary>
		/// The three detail states share one frame; the frame is bound to a state only when the
		/// state is entered (Initialize).
		/// </summary>
		public HealthFundITSGDetailState(TVControl frame, HealthFundITSGController controller, HealthFundITSGListState dataSource)
			: base(controller, dataSource)
		{
			mController = controller;
			mFrame = (TVHealthFundITSGDetailFrame)frame;
			mStateValidFrom = new VDate();
			mHealthFundRoot = new HealthFundRoot();
			mHealthFundTP = new HealthFundTP();
			mAddress = new PostalAddress();
			mStringList = new TTntStringList();
			// The order of these Add calls fixes the indices that SearchPostalCode reads: the
			// first is shown when nothing matches, the second titles the search dialog.
			mStringList.Add("Zu dieser Eingabe gibt es keine Postleitzahl.");
			mStringList.Add("Postleitzahl auswählen");
			mStringList.Add("Bitte mindestens zwei Zeichen eingeben.");
			// The combo lists are set once here and not in Initialize. FillData and RetrieveData
			// map between combo index and enum value through the same controller lists, so the
			// items and these lists must stay in step.
			mFrame.TypeOfHealthFundITSGVComboBox.VItems = controller.GetTypeOfHealthFundEnumStringList();
			mFrame.AnswerBackVComboBox.VItems = controller.GetAnswerBackEnumStringList();
			// Both refund combos use the same enum list, so one index mapping serves U1 and U2.
			mFrame.U1RefundSocialInsuranceERVComboBox.VItems = controller.GetRefundSIEREnumStringList();
			mFrame.U2RefundSocialInsuranceERVComboBox.VItems = controller.GetRefundSIEREnumStringList();
		}

		/// <summary>
		/// Binds the shared frame to this state and takes the selected fund's root, values and
		/// address before the page is filled. Only the standard detail can be edited; the history
		/// details show their versions read-only.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			// The root and values come from the list state's current selection, not from mBo.
			mHealthFundRoot.op_Assign(mDataSource.GetSelected().GetHealthFundRoot());
			mHealthFundTP.op_Assign(mDataSource.GetSelected().GetHealthFundTP());
			// The address is taken from mHealthFundTP, so this line must follow the TP copy above.
			mAddress.op_Assign(mHealthFundTP.GetAddress());
			// For any list type other than STANDARD, every field FieldsEnabled covers is disabled.
			// The grid edit checks then also refuse every cell, because they test the grids'
			// Enabled flags.
			FieldsEnabled(mListType == StateType.STANDARD);
			base.Initialize();
		}

		private void ReleaseResources()
		{
			NetHelpers.delVec(ref mAssessments);
			mStringList?.Dispose();
			mFrame.SetState(null);
		}
		
		public override void FillData()
		{
			// Both start as null so that the two Dispose calls after the lookup are skipped for
			// whichever lookup did not create an object.
			HealthFund davHealthFund, davHealthFundOpenEnded;
			davHealthFundOpenEnded = davHealthFund = null;
			// The guard lives for the whole fill and is released when the using block ends, even
			// if a getter throws.
			using (Guard guard = new Guard(mController))
			{
				// For a new object, the valid-from date is moved to the first day of its month and
				// the key field is opened for input. An existing object shows its internal
				// valid-from date and keeps the key fixed.
				if (mBo.IsNew())
				{
					mFrame.ValidFromVDateField.SetDate(mBo.GetValidFrom().GetFirstDayOfMonth());
					mFrame.HealthFundITSGVEdit.Enabled = true;
				}
				else
				{
					mFrame.ValidFromVDateField.SetDate(mBo.GetInternalValidFrom());
					mFrame.HealthFundITSGVEdit.Enabled = false;
				}
				// The previous list is released before the fresh one from mHealthFundTP replaces
				// it, so refilling does not leave the old entries behind.
				NetHelpers.delVec(ref mAssessments);
				mAssessments = mHealthFundTP.GetAssessments();
				// The key is shown in two edits; RetrieveData reads it back only from
				// HealthFundITSGVEdit.
				mFrame.HealthFundITSGKeyVEdit.Text = mHealthFundRoot.GetHealthFundKey();
				// Each enum value is turned into the combo index through the controller's list,
				// the reverse of the GetEnum calls in RetrieveData.
				mFrame.TypeOfHealthFundITSGVComboBox.SelectedIndex = mController.GetTypeOfHealthFundEnumStringList().GetIndex(mHealthFundTP.GetTypeOfHealthFund());
				mFrame.AnswerBackVComboBox.SelectedIndex = mController.GetAnswerBackEnumStringList().GetIndex(mHealthFundTP.GetAnswerBack());
				mFrame.CreditorIdVIbanTextBox.Text = mHealthFundTP.GetCreditorId();
				mFrame.HealthFundITSGVEdit.Text = mHealthFundRoot.GetHealthFundKey();
				mFrame.ShortDescriptionVEdit.Text = mHealthFundTP.GetShortDescription();
				mFrame.StandardCompanyNumberVEdit.Text = mHealthFundTP.GetStandardCompanyNumber();
				mFrame.StandardCompanyNumberSuccessorVEdit.Text = mHealthFundTP.GetStandardCompanyNumberSuccessor();
				mFrame.StandardCompanyNumberValidUntilVDateField.SetDate(mHealthFundTP.GetStandardCompanyNumberValidUntil());
				mFrame.AdditionalDuesValidFromVDateField.SetDate(mHealthFundTP.GetAdditionalDuesValidFrom());
				mFrame.LongDescriptionVMemo.Text = mHealthFundTP.GetLongDescription();
				mFrame.StreetVEdit.Text = mAddress.GetStreet();
				// Postal code and city are filled by FillPostalCode, which reads mBo's address
				// rather than mAddress; street and district come from mAddress.
				FillPostalCode();
				mFrame.DistrictVEdit.Text = mAddress.GetDistrict();
				// The first index 0, 1 and 2 carries the total, EE and ER value. The second index
				// 0 to 4 runs through general, increased and reduced percentage, pensioners'
				// contribution and additional dues. RetrieveData reads the same 15 cells back in
				// this layout.
				mFrame.HealthInsuranceVGrid.SetCellValue(0, 0, mHealthFundTP.GetPercentageGeneral());
				mFrame.HealthInsuranceVGrid.SetCellValue(1, 0, mHealthFundTP.GetPercentageGeneralEE());
				mFrame.HealthInsuranceVGrid.SetCellValue(2, 0, mHealthFundTP.GetPercentageGeneralER());
				mFrame.HealthInsuranceVGrid.SetCellValue(0, 1, mHealthFundTP.GetPercentageIncreased());
				mFrame.HealthInsuranceVGrid.SetCellValue(1, 1, mHealthFundTP.GetPercentageIncreasedEE());
				mFrame.HealthInsuranceVGrid.SetCellValue(2, 1, mHealthFundTP.GetPercentageIncreasedER());
				mFrame.HealthInsuranceVGrid.SetCellValue(0, 2, mHealthFundTP.GetPercentageReduced());
				mFrame.HealthInsuranceVGrid.SetCellValue(1, 2, mHealthFundTP.GetPercentageReducedEE());
				mFrame.HealthInsuranceVGrid.SetCellValue(2, 2, mHealthFundTP.GetPercentageReducedER());

				mFrame.HealthInsuranceVGrid.SetCellValue(0, 3, mHealthFundTP.GetContributionForPensionersPercentage());
				mFrame.HealthInsuranceVGrid.SetCellValue(1, 3, mHealthFundTP.GetContributionForPensionersPercentageEE());
				mFrame.HealthInsuranceVGrid.SetCellValue(2, 3, mHealthFundTP.GetContributionForPensionersPercentageER());

				mFrame.HealthInsuranceVGrid.SetCellValue(0, 4, mHealthFundTP.GetAdditionalDues());
				mFrame.HealthInsuranceVGrid.SetCellValue(1, 4, mHealthFundTP.GetAdditionalDuesEE());
				mFrame.HealthInsuranceVGrid.SetCellValue(2, 4, mHealthFundTP.GetAdditionalDuesER());
				
				FillDuesVHIVGrid();
				FillDuesVNIVGrid();
				// The panel is cleared first, so it stays empty if the fund has no link or if both
				// lookups below fail.
				mOidHealthFundDAV = mHealthFundTP.GetOidHealthFundDAV();
				mFrame.OidHealthFundDAVVEditPanel.Text = "";
				if (mOidHealthFundDAV.Length > 0)
				{
					try
					{
						// The first lookup uses the object's own window, from its effective-from
						// date to its valid-until date; a VException here is swallowed on purpose
						// so that the wider lookup below can still run.
						davHealthFund = new HealthFund(HealthFund.GetObjectFromObjectId(mOidHealthFundDAV, mBo.GetEffectiveFrom(), mBo.GetValidUntil()));
						mFrame.OidHealthFundDAVVEditPanel.Text = davHealthFund.GetHealthFundRoot().GetHealthFundKey();
					}
					catch (VException)
					{
					}
					// The wider lookup also runs when the first lookup succeeded but returned an
					// empty key.
					if (mFrame.OidHealthFundDAVVEditPanel.Text.Length == 0)
					{
						try
						{
							// The second lookup keeps the effective-from date but runs open-ended
							// to VDate.MAXDATE. Only this lookup reports its failure to the user.
							davHealthFundOpenEnded = new HealthFund(HealthFund.GetObjectFromObjectId(mOidHealthFundDAV, mBo.GetEffectiveFrom(), VDate.MAXDATE));
							mFrame.OidHealthFundDAVVEditPanel.Text = davHealthFundOpenEnded.GetHealthFundRoot().GetHealthFundKey();
						}
						catch (VException exception)
						{
							mDocumentController.ShowException(exception);
						}
					}
					// Whichever lookup objects were created are disposed here, after their keys
					// have been copied into the panel text.
					davHealthFund?.Dispose();
					davHealthFundOpenEnded?.Dispose();
				}
				mFrame.U1LimitationVCheckBox.Checked = mHealthFundTP.GetU1Limitation();
				mFrame.U1RefundSocialInsuranceERVComboBox.ItemIndex = mController.GetRefundSIEREnumStringList().GetIndex(mHealthFundTP.GetU1RefundSocialInsuranceER());
				mFrame.U1RefundPercentageFactVNumberField.SetFixed(mHealthFundTP.GetU1RefundPercentageFact());
				mFrame.U2LimittationMotherVCheckBox.Checked = mHealthFundTP.GetU2LimittationMother();
				mFrame.U2LimitationProhibitionToEmployVCheckBox.Checked = mHealthFundTP.GetU2LimitationProhibitionToEmploy();
				mFrame.U2RefundSocialInsuranceERVComboBox.ItemIndex = mController.GetRefundSIEREnumStringList().GetIndex(mHealthFundTP.GetU2RefundSocialInsuranceER());
				mFrame.U2RefundPercentageFactVNumberField.SetFixed(mHealthFundTP.GetU2RefundPercentageFact());
				// The grid is filled only from a list of exactly 18 entries. Row 0 takes entries
				// 0–2 and 9–11, row 1 takes entries 3–5 and 12–14, and each entry fills a refund
				// and a submit column side by side. For example, entry 10 fills (0,8) with its
				// refund and (0,9) with its submit percentage.
				if (mAssessments.Count == 18)
				{
					mFrame.AssessmentVGrid.SetCellValue(0, 0, mAssessments[0].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 1, mAssessments[0].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 2, mAssessments[1].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 3, mAssessments[1].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 4, mAssessments[2].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 5, mAssessments[2].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 0, mAssessments[3].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 1, mAssessments[3].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 2, mAssessments[4].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 3, mAssessments[4].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 4, mAssessments[5].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 5, mAssessments[5].GetSubmitPercentage());
					// Entries 6–8 are skipped here, as are 15–17 below. RetrieveData rebuilds them
					// as U3 entries with zero percentages.
					mFrame.AssessmentVGrid.SetCellValue(0, 6, mAssessments[9].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 7, mAssessments[9].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 8, mAssessments[10].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 9, mAssessments[10].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 10, mAssessments[11].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(0, 11, mAssessments[11].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 6, mAssessments[12].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 7, mAssessments[12].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 8, mAssessments[13].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 9, mAssessments[13].GetSubmitPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 10, mAssessments[14].GetRefundPercentage());
					mFrame.AssessmentVGrid.SetCellValue(1, 11, mAssessments[14].GetSubmitPercentage());
				}
				else
				{
					// A list of any other length, including an empty one, shows a zeroed grid
					// instead.
					ClearAssessmentVGrid();
				}
				mFrame.AssessmentVGrid.EndUpdate();
				// This runs after the combos are set, because the tab choice reads their selected
				// indices.
				SetAssessmentAndDuesTabVisible();
			}
		}
		
		public override void RetrieveData()
		{
			// Without a change, mBo and the controller's valid-from date are left untouched.
			if (!this.mChanged)
				return;
			mHealthFundRoot.SetHealthFundKey(mFrame.HealthFundITSGVEdit.Text);
			mBo.SetValidFrom(mFrame.ValidFromVDateField.GetVDate());
			// The type is written first because the assessment branch below reads it back from
			// mHealthFundTP, so the type the user just chose decides that branch.
			mHealthFundTP.SetTypeOfHealthFund(mController.GetTypeOfHealthFundEnumStringList().GetEnum(mFrame.TypeOfHealthFundITSGVComboBox.SelectedIndex));
			mHealthFundTP.SetAnswerBack(mController.GetAnswerBackEnumStringList().GetEnum(mFrame.AnswerBackVComboBox.SelectedIndex));
			mHealthFundTP.SetCreditorId(mFrame.CreditorIdVIbanTextBox.Text);
			mHealthFundTP.SetShortDescription(mFrame.ShortDescriptionVEdit.Text);
			mHealthFundTP.SetLongDescription(mFrame.LongDescriptionVMemo.Text);
			mHealthFundTP.SetStandardCompanyNumber(mFrame.StandardCompanyNumberVEdit.Text);
			mHealthFundTP.SetStandardCompanyNumberSuccessor(mFrame.StandardCompanyNumberSuccessorVEdit.Text);
			mHealthFundTP.SetStandardCompanyNumberValidUntil(mFrame.StandardCompanyNumberValidUntilVDateField.GetVDate());
			mHealthFundTP.SetAdditionalDuesValidFrom(mFrame.AdditionalDuesValidFromVDateField.GetVDate());
			mAddress.SetStreet(mFrame.StreetVEdit.Text);
			// Postal code and city come from the edits that SearchPostalCode fills.
			mAddress.SetPostalCode(mFrame.PostalCodeVEdit.Text);
			mAddress.SetCity(mFrame.DomicileVEditPanel.Text);
			mAddress.SetDistrict(mFrame.DistrictVEdit.Text);
			// These reads mirror the cell layout FillData used for HealthInsuranceVGrid. Grids
			// that SetAssessmentAndDuesTabVisible cleared therefore store zeros.
			mHealthFundTP.SetPercentageGeneral(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(0, 0));
			mHealthFundTP.SetPercentageGeneralEE(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(1, 0));
			mHealthFundTP.SetPercentageGeneralER(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(2, 0));
			mHealthFundTP.SetPercentageIncreased(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(0, 1));
			mHealthFundTP.SetPercentageIncreasedEE(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(1, 1));
			mHealthFundTP.SetPercentageIncreasedER(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(2, 1));
			mHealthFundTP.SetPercentageReduced(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(0, 2));
			mHealthFundTP.SetPercentageReducedEE(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(1, 2));
			mHealthFundTP.SetPercentageReducedER(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(2, 2));
			mHealthFundTP.SetContributionForPensionersPercentage(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(0, 3));
			mHealthFundTP.SetContributionForPensionersPercentageEE(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(1, 3));
			mHealthFundTP.SetContributionForPensionersPercentageER(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(2, 3));
			mHealthFundTP.SetAdditionalDues(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(0, 4));
			mHealthFundTP.SetAdditionalDuesEE(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(1, 4));
			mHealthFundTP.SetAdditionalDuesER(mFrame.HealthInsuranceVGrid.GetCellValueAsFixed(2, 4));
			// In the VHI grid, the second index 0, 1 and 2 is general, increased and reduced. The
			// first index 0 holds the dues and index 1 the grant, matching FillDuesVHIVGrid.
			mHealthFundTP.SetDuesVHIGeneral(mFrame.DuesVHIVGrid.GetCellValueAsFixed(0, 0));
			mHealthFundTP.SetDuesVHIReduced(mFrame.DuesVHIVGrid.GetCellValueAsFixed(0, 2));
			mHealthFundTP.SetDuesVHIIncreased(mFrame.DuesVHIVGrid.GetCellValueAsFixed(0, 1));
			mHealthFundTP.SetDuesVHIGeneralGrant(mFrame.DuesVHIVGrid.GetCellValueAsFixed(1, 0));
			mHealthFundTP.SetDuesVHIReducedGrant(mFrame.DuesVHIVGrid.GetCellValueAsFixed(1, 2));
			mHealthFundTP.SetDuesVHIIncreasedGrant(mFrame.DuesVHIVGrid.GetCellValueAsFixed(1, 1));
			mHealthFundTP.SetDuesVNIGeneral(mFrame.DuesVNIVGrid.GetCellValueAsFixed(0, 0));
			mHealthFundTP.SetVniAbleForGrantGen(mFrame.DuesVNIVGrid.GetCellValueAsFixed(1, 0));
			// For these two fund types the list is emptied, so the fund is stored with no
			// assessments at all.
			if (mHealthFundTP.GetTypeOfHealthFund() == TypeOfHealthFundEnum.HealthInsuranceAndInsuranceAgreement || mHealthFundTP.GetTypeOfHealthFund() == TypeOfHealthFundEnum.LongTermCaredInsurance)
			{
				mAssessments.Clear();
			}
			else
			{
				// For every other type the list is rebuilt as 18 entries with serial numbers 1 to
				// 18. Their order matches the indices FillData reads, so a saved fund fills the
				// grid again the next time it is shown.
				mAssessments.Clear();
				// Each U1 or U2 entry takes its refund percentage from one cell and its submit
				// percentage from the cell to its right. Entry 1 uses (0,0) and (0,1), entry 4
				// uses (1,0) and (1,1).
				Assessment assessment1 = new Assessment();
				assessment1.SetAssessmentKey("U1");
				assessment1.SetSerialNumber(1);
				assessment1.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 0));
				assessment1.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 1));
				mAssessments.Add(assessment1);
				Assessment assessment2 = new Assessment();
				assessment2.SetAssessmentKey("U1");
				assessment2.SetSerialNumber(2);
				assessment2.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 2));
				assessment2.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 3));
				mAssessments.Add(assessment2);
				Assessment assessment3 = new Assessment();
				assessment3.SetAssessmentKey("U1");
				assessment3.SetSerialNumber(3);
				assessment3.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 4));
				assessment3.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 5));
				mAssessments.Add(assessment3);
				Assessment assessment4 = new Assessment();
				assessment4.SetAssessmentKey("U2");
				assessment4.SetSerialNumber(4);
				assessment4.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 0));
				assessment4.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 1));
				mAssessments.Add(assessment4);
				Assessment assessment5 = new Assessment();
				assessment5.SetAssessmentKey("U2");
				assessment5.SetSerialNumber(5);
				assessment5.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 2));
				assessment5.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 3));
				mAssessments.Add(assessment5);
				Assessment assessment6 = new Assessment();
				assessment6.SetAssessmentKey("U2");
				assessment6.SetSerialNumber(6);
				assessment6.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 4));
				assessment6.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 5));
				mAssessments.Add(assessment6);
				// Serials 7–9 and 16–18 are U3 entries that have no grid cells; each gets zero
				// refund and submit percentages from temporary VFixed values that are disposed
				// right after they are set.
				Assessment assessment7 = new Assessment();
				assessment7.SetAssessmentKey("U3");
				assessment7.SetSerialNumber(7);
				using (VFixed refund7 = new VFixed("0,00"))
				{
					assessment7.SetRefundPercentage(refund7);
				}
				using (VFixed submit7 = new VFixed("0,00"))
				{
					assessment7.SetSubmitPercentage(submit7);
				}
				mAssessments.Add(assessment7);
				Assessment assessment8 = new Assessment();
				assessment8.SetAssessmentKey("U3");
				assessment8.SetSerialNumber(8);
				using (VFixed refund8 = new VFixed("0,00"))
				{
					assessment8.SetRefundPercentage(refund8);
				}
				using (VFixed submit8 = new VFixed("0,00"))
				{
					assessment8.SetSubmitPercentage(submit8);
				}
				mAssessments.Add(assessment8);
				Assessment assessment9 = new Assessment();
				assessment9.SetAssessmentKey("U3");
				assessment9.SetSerialNumber(9);
				using (VFixed refund9 = new VFixed("0,00"))
				{
					assessment9.SetRefundPercentage(refund9);
				}
				using (VFixed submit9 = new VFixed("0,00"))
				{
					assessment9.SetSubmitPercentage(submit9);
				}
				mAssessments.Add(assessment9);
				Assessment assessment10 = new Assessment();
				// Serials 10–15 repeat the U1/U2 pattern on columns 6 to 11.
				assessment10.SetAssessmentKey("U1");
				assessment10.SetSerialNumber(10);
				assessment10.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 6));
				assessment10.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 7));
				mAssessments.Add(assessment10);
				Assessment assessment11 = new Assessment();
				assessment11.SetAssessmentKey("U1");
				assessment11.SetSerialNumber(11);
				assessment11.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 8));
				assessment11.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 9));
				mAssessments.Add(assessment11);
				Assessment assessment12 = new Assessment();
				assessment12.SetAssessmentKey("U1");
				assessment12.SetSerialNumber(12);
				assessment12.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 10));
				assessment12.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(0, 11));
				mAssessments.Add(assessment12);
				Assessment assessment13 = new Assessment();
				assessment13.SetAssessmentKey("U2");
				assessment13.SetSerialNumber(13);
				assessment13.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 6));
				assessment13.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 7));
				mAssessments.Add(assessment13);
				Assessment assessment14 = new Assessment();
				assessment14.SetAssessmentKey("U2");
				assessment14.SetSerialNumber(14);
				assessment14.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 8));
				assessment14.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 9));
				mAssessments.Add(assessment14);
				Assessment assessment15 = new Assessment();
				assessment15.SetAssessmentKey("U2");
				assessment15.SetSerialNumber(15);
				assessment15.SetRefundPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 10));
				assessment15.SetSubmitPercentage(mFrame.AssessmentVGrid.GetCellValueAsFixed(1, 11));
				mAssessments.Add(assessment15);
				Assessment assessment16 = new Assessment();
				assessment16.SetAssessmentKey("U3");
				assessment16.SetSerialNumber(16);
				using (VFixed refund16 = new VFixed(0))
				{
					assessment16.SetRefundPercentage(refund16);
				}
				using (VFixed submit16 = new VFixed(0))
				{
					assessment16.SetSubmitPercentage(submit16);
				}
				mAssessments.Add(assessment16);
				Assessment assessment17 = new Assessment();
				assessment17.SetAssessmentKey("U3");
				assessment17.SetSerialNumber(17);
				using (VFixed refund17 = new VFixed(0))
				{
					assessment17.SetRefundPercentage(refund17);
				}
				using (VFixed submit17 = new VFixed(0))
				{
					assessment17.SetSubmitPercentage(submit17);
				}
				mAssessments.Add(assessment17);
				Assessment assessment18 = new Assessment();
				assessment18.SetAssessmentKey("U3");
				assessment18.SetSerialNumber(18);
				using (VFixed refund18 = new VFixed(0))
				{
					assessment18.SetRefundPercentage(refund18);
				}
				using (VFixed submit18 = new VFixed(0))
				{
					assessment18.SetSubmitPercentage(submit18);
				}
				mAssessments.Add(assessment18);
			}
			// The assessments and address are set into mHealthFundTP before it is handed to mBo,
			// so the TP that mBo gets already carries them.
			mHealthFundTP.SetAssessments(mAssessments);
			mHealthFundTP.SetAddress(mAddress);
			mBo.SetHealthFundTP(mHealthFundTP);
			mBo.SetHealthFundRoot(mHealthFundRoot);
			// The controller receives its own VDate built from mBo's valid-from, not the object
			// mBo returns.
			mController.SetValidFrom(new VDate(mBo.GetValidFrom()));
		}
		
		public override string GetId()
		{
			return STATE_ID;
		}
		
		public override bool IsCreateable()
		{
			return false;
		}
		
		public override bool IsDeleteable()
		{
			return false;
		}
		
		/// <summary>
		/// This covers every data control except the key edit, whose Enabled flag FillData sets
		/// from IsNew. Disabling the grids also makes the three IsCellEditable checks return false.
		/// </summary>
		public void FieldsEnabled(bool enabled)
		{
			mFrame.ValidFromVDateField.Enabled = enabled;
			mFrame.TypeOfHealthFundITSGVComboBox.Enabled = enabled;
			mFrame.ShortDescriptionVEdit.Enabled = enabled;
			mFrame.CreditorIdVIbanTextBox.Enabled = enabled;
			mFrame.StandardCompanyNumberVEdit.Enabled = enabled;
			mFrame.StandardCompanyNumberSuccessorVEdit.Enabled = enabled;
			mFrame.StandardCompanyNumberValidUntilVDateField.Enabled = enabled;
			mFrame.AdditionalDuesValidFromVDateField.Enabled = enabled;
			mFrame.LongDescriptionVMemo.Enabled = enabled;
			mFrame.StreetVEdit.Enabled = enabled;
			mFrame.DomicileVEditPanel.Enabled = enabled;
			mFrame.PostalCodeVEdit.Enabled = enabled;
			mFrame.DistrictVEdit.Enabled = enabled;
			mFrame.HealthInsuranceVGrid.Enabled = enabled;
			mFrame.DuesVHIVGrid.Enabled = enabled;
			mFrame.DuesVNIVGrid.Enabled = enabled;
			mFrame.AssessmentVGrid.Enabled = enabled;
			mFrame.AnswerBackVComboBox.Enabled = enabled;
			mFrame.OidHealthFundDAVVEditPanel.Enabled = enabled;
			mFrame.U1LimitationVCheckBox.Enabled = enabled;
			mFrame.U1RefundSocialInsuranceERVComboBox.Enabled = enabled;
			mFrame.U1RefundPercentageFactVNumberField.Enabled = enabled;
			mFrame.U2LimittationMotherVCheckBox.Enabled = enabled;
			mFrame.U2LimitationProhibitionToEmployVCheckBox.Enabled = enabled;
			mFrame.U2RefundSocialInsuranceERVComboBox.Enabled = enabled;
			mFrame.U2RefundPercentageFactVNumberField.Enabled = enabled;
		}
		
		/// <summary>
		/// Initialize reads this value, so it must be set before the state is entered.
		/// </summary>
		public void SetListType(StateType listType)
		{
			mListType = listType;
		}
		
		public bool HealthInsuranceVGridIsCellEditable(int column, int row)
		{
			bool editable;
			// Only column 0 of an enabled grid can be edited. A disabled grid is read-only in
			// every cell.
			if (!mFrame.HealthInsuranceVGrid.Enabled)
				editable = false;
			else if (column == 0)
				editable = true;
			else
				editable = false;
			return editable;
		}
		
		/// <summary>
		/// Both dues grids are editable in every cell while enabled, and read-only in every cell
		/// otherwise.
		/// </summary>
		public bool DuesVHIVGridIsCellEditable(int column, int row)
		{
			bool editable;
			if (!mFrame.DuesVHIVGrid.Enabled)
				editable = false;
			else
				editable = true;
			return editable;
		}
		
		public bool DuesVNIVGridIsCellEditable(int column, int row)
		{
			bool editable;
			if (!mFrame.DuesVNIVGrid.Enabled)
				editable = false;
			else
				editable = true;
			return editable;
		}
		
		/// <summary>
		/// A new formatter is made on each call. Cells at column 1 or 2 of row 4 get three decimal
		/// places and every other cell gets two, so (2,4) shows three decimals while (0,4) and
		/// (2,3) show two. The null check only affects which case is taken, not which grid is
		/// asking.
		/// </summary>
		public VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VFixedCellFormatter fixedFormatter = new VFixedCellFormatter();
			if (mFrame.HealthInsuranceVGrid != null && (col == 1 || col == 2) && row == 4)
				fixedFormatter.SetDecimalPlaces(3);
			else
				fixedFormatter.SetDecimalPlaces(2);
			
			return fixedFormatter;
		}
		
		public void SetDuesVHIValues()
		{
		}
		
		public void GridEditorExit()
		{
			SetDuesVHIValues();
		}
		
		/// <summary>
		/// The answer-back combo is checked before the type combo, so answer-back index 1 hides the
		/// pages whatever the type is.
		/// </summary>
		public void SetAssessmentAndDuesTabVisible()
		{
			// The three pages are hidden and all four grids are zeroed. A later RetrieveData
			// therefore stores zeros for every percentage, due and assessment.
			if (mFrame.AnswerBackVComboBox.SelectedIndex == 1)
			{
				mFrame.PageControl1.HidePage(mFrame.TabSheet2);
				mFrame.PageControl1.HidePage(mFrame.TabSheet3);
				mFrame.PageControl1.HidePage(mFrame.AAGTabPage);
				ClearHealthInsuranceVGrid();
				ClearDuesVHIVGrid();
				ClearDuesVNIVGrid();
				ClearAssessmentVGrid();
			}
			else if (mFrame.TypeOfHealthFundITSGVComboBox.SelectedIndex == 5)
			{
				// Type index 5 keeps only TabSheet2 and zeroes just the assessment grid; the
				// percentage and dues grids keep their values.
				mFrame.PageControl1.ShowPage(mFrame.TabSheet2);
				mFrame.PageControl1.HidePage(mFrame.TabSheet3);
				mFrame.PageControl1.HidePage(mFrame.AAGTabPage);
				ClearAssessmentVGrid();
			}
			else
			{
				// In every other case all three pages are shown again, and the grids keep whatever
				// values they hold.
				mFrame.PageControl1.ShowPage(mFrame.TabSheet2);
				mFrame.PageControl1.ShowPage(mFrame.TabSheet3);
				mFrame.PageControl1.ShowPage(mFrame.AAGTabPage);
			}
		}
		
		/// <summary>
		/// These are the same 15 cells FillData fills from the TP's percentages.
		/// </summary>
		public void ClearHealthInsuranceVGrid()
		{
			mFrame.HealthInsuranceVGrid.SetCellValue(0, 0, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(1, 0, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(2, 0, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(0, 1, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(1, 1, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(2, 1, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(0, 2, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(1, 2, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(2, 2, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(0, 3, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(1, 3, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(2, 3, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(0, 4, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(1, 4, 0);
			mFrame.HealthInsuranceVGrid.SetCellValue(2, 4, 0);
		}
		
		/// <summary>
		/// These six cells match the cells FillDuesVHIVGrid fills.
		/// </summary>
		public void ClearDuesVHIVGrid()
		{
			mFrame.DuesVHIVGrid.SetCellValue(1, 0, 0);
			mFrame.DuesVHIVGrid.SetCellValue(0, 0, 0);
			mFrame.DuesVHIVGrid.SetCellValue(1, 1, 0);
			mFrame.DuesVHIVGrid.SetCellValue(0, 1, 0);
			mFrame.DuesVHIVGrid.SetCellValue(1, 2, 0);
			mFrame.DuesVHIVGrid.SetCellValue(0, 2, 0);
		}
		
		public void ClearDuesVNIVGrid()
		{
			mFrame.DuesVNIVGrid.SetCellValue(0, 0, 0);
			mFrame.DuesVNIVGrid.SetCellValue(1, 0, 0);
		}
		
		/// <summary>
		/// These 24 cells are exactly those FillData fills from entries 0–5 and 9–14.
		/// </summary>
		public void ClearAssessmentVGrid()
		{
			mFrame.AssessmentVGrid.SetCellValue(0, 0, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 1, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 2, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 3, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 4, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 5, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 0, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 1, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 2, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 3, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 4, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 5, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 6, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 7, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 8, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 9, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 10, 0);
			mFrame.AssessmentVGrid.SetCellValue(0, 11, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 6, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 7, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 8, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 9, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 10, 0);
			mFrame.AssessmentVGrid.SetCellValue(1, 11, 0);
		}
		
		/// <summary>
		/// City goes into DomicileVEditPanel, which RetrieveData later reads back as the city.
		/// </summary>
		public void FillPostalCode()
		{
			mFrame.PostalCodeVEdit.Text = mBo.GetHealthFundTP().GetAddress().GetPostalCode();
			mFrame.DomicileVEditPanel.Text = mBo.GetHealthFundTP().GetAddress().GetCity();
		}
		
		/// <summary>
		/// The VHI mapping here must stay the reverse of the DuesVHIVGrid reads in RetrieveData.
		/// </summary>
		public void FillDuesVHIVGrid()
		{
			mFrame.DuesVHIVGrid.SetCellValue(0, 0, mHealthFundTP.GetDuesVHIGeneral());
			mFrame.DuesVHIVGrid.SetCellValue(1, 0, mHealthFundTP.GetDuesVHIGeneralGrant());
			mFrame.DuesVHIVGrid.SetCellValue(0, 2, mHealthFundTP.GetDuesVHIReduced());
			mFrame.DuesVHIVGrid.SetCellValue(1, 2, mHealthFundTP.GetDuesVHIReducedGrant());
			mFrame.DuesVHIVGrid.SetCellValue(0, 1, mHealthFundTP.GetDuesVHIIncreased());
			mFrame.DuesVHIVGrid.SetCellValue(1, 1, mHealthFundTP.GetDuesVHIIncreasedGrant());
		}
		
		public void FillDuesVNIVGrid()
		{
			// Index (1,0) holds the grant-capable VNI value that RetrieveData writes back through
			// SetVniAbleForGrantGen.
			mFrame.DuesVNIVGrid.SetCellValue(0, 0, mHealthFundTP.GetDuesVNIGeneral());
			mFrame.DuesVNIVGrid.SetCellValue(1, 0, mHealthFundTP.GetVniAbleForGrantGen());
		}

		/// <summary>
		/// Shows the dues of mHealthFundTP again in both dues grids, after SetDuesVHIValues set
		/// them for a changed valid-from date.
		/// </summary>
		public void FillDues()
		{
			using (Guard guard = new Guard(mController))
			{
				FillDuesVHIVGrid();
				FillDuesVNIVGrid();
			}
		}

		/// <summary>
		/// Looks up the postal codes that start with postalCode and whose city starts with city. A
		/// single hit is taken at once unless showList is set; several are offered in the postal code
		/// search dialog. The chosen postal code fills postal code, city and district.
		/// </summary>
		public void SearchPostalCode(bool showList, string postalCode, string city)
		{
			// Both arguments are used as prefixes, as the summary above states.
			List<PostalCode> postalCodes = PostalCode.GetPostalCodes(postalCode, city);
			PostalCode selected = null;
			// With no hit only the message is shown, and the fields keep their current text.
			if (postalCodes.Count == 0)
				TVMessageDialog.ShowMessage(mStringList.Strings[0]);
			else if (postalCodes.Count == 1 && !showList)
				selected = postalCodes[0];
			else
			{
				// The controller's one search form is reused, so its title and list are set again
				// on each search.
				mController.GetPostalCodeSearchForm().Text = mStringList.Strings[1];
				mController.GetPostalCodeSearchForm().SetPostalCodes(postalCodes);
				// If the dialog is cancelled, selected stays null and nothing is changed.
				if (mController.GetPostalCodeSearchForm().ShowDialog() == DialogResult.OK)
					selected = mController.GetPostalCodeSearchForm().GetSelected();
			}
			// Postal code, city and district are replaced together so that they always come from
			// the same entry.
			if (selected != null)
			{
				mFrame.PostalCodeVEdit.Text = selected.GetPostalCode();
				mFrame.DomicileVEditPanel.Text = selected.GetCity();
				mFrame.DistrictVEdit.Text = selected.GetDistrict();
			}
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The nested finally blocks make every later step run even if an earlier one throws.
			// The order is: release the assessments and string list and unbind the frame, dispose
			// the base, then the address, the values, the root and the date.
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							mAddress.Dispose();
						}
						finally
						{
							try
							{
								mHealthFundTP.Dispose();
							}
							finally
							{
								try
								{
									mHealthFundRoot.Dispose();
								}
								finally
								{
									mStateValidFrom.Dispose();
								}
							}
						}
					}
				}
			}
			else
			{
				// On the finalizer path only the base is disposed; the owned objects are not
				// touched.
				base.Dispose(false);
			}
		}
	}
}
