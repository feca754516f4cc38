/*
 * Builds and edits the filter fields of a fixed asset report detail state, then turns them into a
 * report filter and prints the report. Each multi-code field keeps three parallel pieces of state:
 * a delimited code string shown in its edit panel, a list of selected object IDs, and a list of
 * object copies. The method, interest and special reserve buttons append to that state from a
 * selection dialog. The field popup menu selects one code under the caret, and the remove and
 * clear actions then act on that selection. CheckCompany rebuilds the attribute, year and area
 * lists for the current company, and GetFilter copies every control value into the shared mFilter
 * before printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonalAccWrapper;
using NomledgerWrapper;
using AssetAccountingWrapper;
using FrameworkWrapper;
using VFrameworkComponents;
using VPersonalAccountDialogs;
using VFrameworkStringLists;
using VNomledgerDialogs;
using VAssetAccountingDialogs;
using CostingDialogs;
using VAssetAccountingStringLists;
using BasicCostingWrapper;

namespace VFixedAssetReport
{
	public abstract partial class FixedAssetReportDetailState : VNewDetailState<FixedAssetReport, EmptyData> , VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface
	{
		//-----------------------------------------
		public void SpecDeprMethodEditPanelButtonClick()
		{
			// Appends special depreciation methods picked in a dialog to the codes string, OID
			// list and object list of the special depreciation field, without replacing what is
			// already there.
			int Ii;
			int AreaIndex;
			List<CalculationMethodShort> AssetMethodList=null;
			VAssetAccountingDialogs.TVSelectMethodForm MethodSelectionDialog = null;

			MethodSelectionDialog = new VAssetAccountingDialogs.TVSelectMethodForm();

			// Methods already chosen are passed as the ignore list, so the dialog should not offer
			// them again.
			MethodSelectionDialog.SetMethodsToIgnore(mSpecDeprMethods);

			// The dialog is scoped to the depreciation area selected in the area combo box; the
			// index is passed by ref to GetObject.
			AreaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
			using ( MethodSelectionDialog )
			{
				if (MethodSelectionDialog.ShowSpecDepreciationMethods("", mStateHelper.GetCompanyShort(), ((VNewObjectStringList<DepreciationArea>)mDepreciationAreaStringList).GetObject( ref AreaIndex ), true, true) == DialogResult.OK)
				{
					// FieldChange runs only when the dialog returns OK; a cancelled dialog leaves
					// the field and its change state untouched.
					FieldChange();
					AssetMethodList =  MethodSelectionDialog.GetSelectedMethods() ;
					for (Ii = 0;Ii<((List<AssetAccountingWrapper.CalculationMethodShort>)AssetMethodList).Count;Ii++)
					{
						// The delimiter goes before every code except the first one ever added,
						// because the OID list grows inside this loop. With existing code A and
						// new picks B and C, the text becomes A, DELIM, B, DELIM, C.
						if (mSelectedSpecDeprMethodOids.Count > 0)
						{
							mSpecDeprMethodCodes =  mSpecDeprMethodCodes + DELIM;
						}
						mSpecDeprMethodCodes =  mSpecDeprMethodCodes + AssetMethodList[Ii].Code;
						mSelectedSpecDeprMethodOids.Add( AssetMethodList[Ii].ObjectID );
						// A new CalculationMethodShort is built from each selected entry because
						// the dialog's list is released by delVec just below.
						mSpecDeprMethods.Add( new CalculationMethodShort(AssetMethodList[Ii]) );
					}
					NetHelpers.delVec( ref AssetMethodList );
					
					mFrame.SpecDeprMethodEditPanel.Text = mSpecDeprMethodCodes;
					// Index 0 of the operation combo is replaced with OR once the field holds
					// codes; any other operation the user chose is kept.
					if ( (!String.IsNullOrEmpty(mSpecDeprMethodCodes)) && ((mFrame.SpecDeprMethodComboBox.SelectedIndex == 0)))
					{
						mFrame.SpecDeprMethodComboBox.SelectedIndex = ((VEnumStringList<AttributeOperationEnum>)mObjectOperationEnumStringList).GetIndex( AttributeOperationEnum.OR );
					}
				}
			}
		}
		//-----------------------------------------
		public void InterestMethodEditPanelButtonClick()
		{
			// Same flow as the special depreciation handler, but it uses ShowInterestMethods and
			// the interest method codes, OIDs, objects, panel and combo box.
			int Ii;
			int AreaIndex;
			List<CalculationMethodShort> AssetMethodList=null;
			VAssetAccountingDialogs.TVSelectMethodForm MethodSelectionDialog = null;

			MethodSelectionDialog = new VAssetAccountingDialogs.TVSelectMethodForm();

			MethodSelectionDialog.SetMethodsToIgnore(mInterestMethods);

			AreaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
			using ( MethodSelectionDialog )
			{
				if (MethodSelectionDialog.ShowInterestMethods("", mStateHelper.GetCompanyShort(), ((VNewObjectStringList<DepreciationArea>)mDepreciationAreaStringList).GetObject( ref AreaIndex ), true, true) == DialogResult.OK)
				{
					FieldChange();
					AssetMethodList =  MethodSelectionDialog.GetSelectedMethods() ;
					for (Ii = 0;Ii<((List<CalculationMethodShort>)AssetMethodList).Count;Ii++)
					{
						if (mSelectedInterestMethodOids.Count > 0)
						{
							mInterestMethodCodes =  mInterestMethodCodes + DELIM;
						}
						mInterestMethodCodes =  mInterestMethodCodes + AssetMethodList[Ii].Code;
						mSelectedInterestMethodOids.Add( AssetMethodList[Ii].ObjectID );
						mInterestMethods.Add (new CalculationMethodShort(AssetMethodList[Ii]) ); 
							
					} 
					NetHelpers.delVec( ref AssetMethodList );
					
					mFrame.InterestMethodEditPanel.Text = mInterestMethodCodes;
					if ( (!String.IsNullOrEmpty(mInterestMethodCodes)) && ((mFrame.InterestMethodComboBox.SelectedIndex == 0)))
					{
						mFrame.InterestMethodComboBox.SelectedIndex = ((VEnumStringList<AttributeOperationEnum>)mObjectOperationEnumStringList).GetIndex( AttributeOperationEnum.OR );
					}
				}
			}
		}
		//-----------------------------------------
		public void SpecReserveTypeEditPanelButtonClick()
		{
			// Same append flow for special reserve types; this dialog takes no depreciation area,
			// only the company.
			int Ii;
			List<SpecialReserveType> SpecialReserveList=null;
			VAssetAccountingDialogs.TVSelectSpecialReserveTypeForm SpecialReserveSelectionDialog = null;

			SpecialReserveSelectionDialog = new VAssetAccountingDialogs.TVSelectSpecialReserveTypeForm();

			// Reserve types already in mSpecReserveTypes are hidden from the dialog, so a type
			// cannot be picked twice through it.
			SpecialReserveSelectionDialog.SetSpecialReserveTypesToIgnore(mSpecReserveTypes);

			using ( SpecialReserveSelectionDialog )
			{
				if (SpecialReserveSelectionDialog.ShowSpecialReserveTypes("", mStateHelper.GetCompanyShort(), true,true) == DialogResult.OK)
				{
					FieldChange();
					SpecialReserveList =  SpecialReserveSelectionDialog.GetSelectedSpecialReserveTypes() ;
					for (Ii = 0;Ii<((List<SpecialReserveType>)SpecialReserveList).Count;Ii++)
					{
						if (mSelectedSpecReserveTypeOids.Count > 0)
						{
							mSpecReserveTypeCodes =  mSpecReserveTypeCodes + DELIM;
						}
						mSpecReserveTypeCodes =  mSpecReserveTypeCodes + SpecialReserveList[Ii].Code;
						mSelectedSpecReserveTypeOids.Add( SpecialReserveList[Ii].ObjectID );
						// The copy constructor keeps each type valid after delVec releases the
						// dialog's list.
						mSpecReserveTypes.Add( new SpecialReserveType(SpecialReserveList[Ii]) );
					} 
					NetHelpers.delVec( ref SpecialReserveList );
					
					mFrame.SpecReserveEditPanel.Text = mSpecReserveTypeCodes;
					if ( (!String.IsNullOrEmpty(mSpecReserveTypeCodes)) && ((mFrame.SpecReserveComboBox.SelectedIndex == 0)))
					{
						// As with the methods, only the index 0 state switches to OR after codes
						// were added.
						mFrame.SpecReserveComboBox.SelectedIndex = ((VEnumStringList<AttributeOperationEnum>)mObjectOperationEnumStringList).GetIndex( AttributeOperationEnum.OR );
					}
				}// if
			}
		}
		//-----------------------------------------
		public void ClearFieldActionExecute()
		{
			// Resets the whole field behind the edit panel on which the popup menu was opened, by
			// calling that field's Init method.
			TVEditPanel LocalEditPanel = null;

			LocalEditPanel = mFrame.FieldPopupMenu.SourceControl as TVEditPanel;
			if (LocalEditPanel == null)
			{
				// The menu can open over a control that is not a TVEditPanel; nothing is cleared
				// then.
				return;
			}
			// FieldChange is called before the dispatch, so it runs even when the panel name
			// matches none of the branches below.
			FieldChange();
			// Panels are matched by Name, not by reference, so each field panel needs a distinct
			// name for the right Init to run.
			if (LocalEditPanel.Name == mFrame.FolderEditPanel.Name)
			{
				FolderInit();
			}
			else
			{
				if (LocalEditPanel.Name == mFrame.AssetGroupEditPanel.Name)
				{
					AssetGroupInit();
				}
				else
				{
					if (LocalEditPanel.Name == mFrame.AssetAccountEditPanel.Name)
					{
						AssetAccountInit();
					}
					else
					{
						if (LocalEditPanel.Name == mFrame.ValuationDeprAccountEditPanel.Name)
						{
							ValuationDeprAccountInit();
						}
						else
						{
							if (LocalEditPanel.Name == mFrame.CostCentreEditPanel.Name)
							{
								CostCentreInit();
							}
							else
							{
								if (LocalEditPanel.Name == mFrame.CostUnitEditPanel.Name)
								{
									CostUnitInit();
								}
								else
								{
									if (LocalEditPanel.Name == mFrame.SupplierEditPanel.Name)
									{
										SupplierInit();
									}
									else
									{
										if (LocalEditPanel.Name == mFrame.LocationEditPanel.Name)
										{
											LocationInit();
										}
										else
										{
											if (LocalEditPanel.Name == mFrame.ProjectEditPanel.Name)
											{
												ProjectInit();
											}
											else
											{
												if (LocalEditPanel.Name == mFrame.PersonEditPanel.Name)
												{
													PersonInit();
												}
												else
												{
													if (LocalEditPanel.Name == mFrame.InsuranceEditPanel.Name)
													{
														InsuranceInit();
													}
													else
													{
														if (LocalEditPanel.Name == mFrame.AccountGroupEditPanel.Name)
														{
															AccountGroupInit();
														}
														else
														{
															if (LocalEditPanel.Name == mFrame.DeprMethodEditPanel.Name)
															{
																DeprMethodInit();
															}
															else
															{
																if (LocalEditPanel.Name == mFrame.SpecDeprMethodEditPanel.Name)
																{
																	SpecDeprMethodInit();
																}
																else
																{
																	if (LocalEditPanel.Name == mFrame.InterestMethodEditPanel.Name)
																	{
																		InterestMethodInit();
																	}
																	else
																	{
																		if (LocalEditPanel.Name == mFrame.SpecReserveEditPanel.Name)
																		{
																			// A panel that matches no branch gets no reset; only
																			// FieldChange above has run.
																			SpecReserveTypeInit();
																		}
																	} 
																} 
															} 
														} 
													} 
												} 
											} 
										} 
									} 
								} 
							} 
						} 
					} 
				}
			}
		}
		//-----------------------------------------
		public void FieldPopupMenuPopup()
		{
			int Len;
			TVEditPanel LocalEditPanel;
			int Start;
			string LocalText;

			// Runs when the field popup opens and widens the caret position or selection to the
			// whole code between delimiters, so that RemoveCodeActionExecute can remove exactly
			// that code.
			LocalEditPanel = mFrame.FieldPopupMenu.SourceControl as TVEditPanel;
			if (LocalEditPanel == null)
			{
				return;
			}
			Start = LocalEditPanel.EditControl.SelectionStart;
			Len = LocalEditPanel.EditControl.SelectionLength;
			LocalText = LocalEditPanel.Text ;
			// The panel is focused so that the selection set below is visible while the menu is
			// open.
			LocalEditPanel.Focus();
			if (String.IsNullOrEmpty(LocalText))
			{
				// An empty field has no code to remove, so the remove action is disabled.
				mFrame.RemoveCodeAction.Enabled = false;
			}
			else
			{
				// Walks left from the selection start until the character before Start is a
				// delimiter, adding one to Len per step. For text "AB", DELIM, "CD" with the caret
				// between C and D, Start goes from 4 to 3 and Len from 0 to 1, then stops at the
				// delimiter at index 2.
				while (Start > 0)
				{
					if (LocalText.Substring(Start-1, 1) == DELIM)
					{
						break;
					}
					Len = Len + 1;
					Start = Start - 1;
				}
				// With a bare caret right after a delimiter or at index 0, Len is still 0; setting
				// it to 1 makes the right walk test the character at Start itself.
				if (Len == 0)
				{
					Len = Len + 1;
				}
				// This walks right until a delimiter is hit, then shrinks by one so the delimiter
				// itself is not selected. At the end of the text the loop stops one character past
				// the end, and the length is then trimmed to the text. For text "AB", DELIM, "CD"
				// with the caret inside "CD", the result is start 3 and length 2.
				while (Start + Len <= LocalText.Length)
				{
					if (LocalText.Substring(Start+Len-1, 1) == DELIM)
					{
						Len = Len - 1;
						break;
					}
					else
					{
						Len = Len + 1;
					}
				}
				if (Start + Len > LocalText.Length)
				{
					// Trims the length that the right walk overshot at the end of the text, so the
					// selection never passes the last character.
					Len = LocalText.Length - Start;
				}
				// Len ends at 0 or below when there is no code under the caret. For a caret after
				// a trailing delimiter, Start equals the text length, Len becomes 1, the right
				// walk does not run, and the trim sets Len to 0, so remove is disabled.
				if (Len <= 0)
				{
					mFrame.RemoveCodeAction.Enabled = false;
				}
				else
				{
					mFrame.RemoveCodeAction.Enabled = true;
					// This selection is what the RemoveSelected helpers read when the remove
					// action runs.
					LocalEditPanel.EditControl.SelectionStart = Start;
					LocalEditPanel.EditControl.SelectionLength = Len;
				}
			}
		}
		//-----------------------------------------
		public void RemoveCodeActionExecute()
		{
			// Removes the code selected in the popup's edit panel from that field's codes string,
			// object list and OID list, and passes the field's operation combo box along.
			TVEditPanel LocalEditPanel = null;

			LocalEditPanel = mFrame.FieldPopupMenu.SourceControl as TVEditPanel;
			if (LocalEditPanel == null)
			{
				return;
			}
			FieldChange();
			// Folder and asset group share the fixed asset helper, the two account fields share
			// the nominal ledger helper, and the three method fields share the calculation method
			// helper. Each helper gets its own field's state.
			if (LocalEditPanel.Name == mFrame.FolderEditPanel.Name)
			{
				// The RemoveSelected… helpers work on the selection set by FieldPopupMenuPopup. That is why the
				// popup handler has to run before this action. The codes and object list are
				// passed by ref so they can be replaced.
				RemoveSelectedFixedAssets( LocalEditPanel, ref mFolderCodes, ref  mFolders, mSelectedFolderOids, mFrame.FolderComboBox);
			}
			else
			{
				if (LocalEditPanel.Name == mFrame.AssetGroupEditPanel.Name)
				{
					RemoveSelectedFixedAssets( LocalEditPanel, ref mAssetGroupCodes, ref  mAssetGroups, mSelectedAssetGroupOids, mFrame.AssetGroupComboBox);
				}
				else
				{
					if (LocalEditPanel.Name == mFrame.AssetAccountEditPanel.Name)
					{
						RemoveSelectedNominalLedgerItems( LocalEditPanel, ref mAssetAccountCodes, ref  mAssetAccounts, mSelectedAssetAccountOids, mFrame.AssetAccountComboBox);
					}
					else
					{
						if (LocalEditPanel.Name == mFrame.ValuationDeprAccountEditPanel.Name)
						{
							RemoveSelectedNominalLedgerItems( LocalEditPanel, ref mValuationDeprAccountCodes, ref  mValuationDeprAccounts, mSelectedValuationDeprAccountOids, mFrame.ValuationDeprAccountComboBox);
						}
						else
						{
							if (LocalEditPanel.Name == mFrame.CostCentreEditPanel.Name)
							{
								RemoveSelectedCostCentres( LocalEditPanel, ref mCostCentreCodes, ref  mCostCentres, mSelectedCostCentreOids, mFrame.CostCentreComboBox);
							}
							else
							{
								if (LocalEditPanel.Name == mFrame.CostUnitEditPanel.Name)
								{
									RemoveSelectedCostUnits( LocalEditPanel, ref mCostUnitCodes, ref  mCostUnits, mSelectedCostUnitOids, mFrame.CostUnitComboBox);
								}
								else
								{
									if (LocalEditPanel.Name == mFrame.SupplierEditPanel.Name)
									{
										RemoveSelectedPersonalAccounts( LocalEditPanel, ref mSupplierCodes, ref  mSuppliers, mSelectedSupplierOids, mFrame.SupplierComboBox);
									}
									else
									{
										if (LocalEditPanel.Name == mFrame.LocationEditPanel.Name)
										{
											RemoveSelectedLocations( LocalEditPanel, ref mLocationCodes, ref  mLocations, mSelectedLocationOids, mFrame.LocationComboBox);
										}
										else
										{
											if (LocalEditPanel.Name == mFrame.ProjectEditPanel.Name)
											{
												RemoveSelectedProjects( LocalEditPanel, ref mProjectCodes, ref  mProjects, mSelectedProjectOids, mFrame.ProjectComboBox);
											}
											else
											{
												if (LocalEditPanel.Name == mFrame.PersonEditPanel.Name)
												{
													RemoveSelectedPersons( LocalEditPanel, ref mPersonCodes, ref  mPersons, mSelectedPersonOids, mFrame.PersonComboBox);
												}
												else
												{
													if (LocalEditPanel.Name == mFrame.InsuranceEditPanel.Name)
													{
														RemoveSelectedInsurances( LocalEditPanel, ref mInsuranceCodes, ref  mInsurances, mSelectedInsuranceOids, mFrame.InsuranceComboBox);
													}
													else
													{
														if (LocalEditPanel.Name == mFrame.AccountGroupEditPanel.Name)
														{
															RemoveSelectedAccountGroups( LocalEditPanel, ref mAccountGroupCodes, ref  mAccountGroups, mSelectedAccountGroupOids, mFrame.AccountGroupComboBox);
														}
														else
														{
															if (LocalEditPanel.Name == mFrame.DeprMethodEditPanel.Name)
															{
																RemoveSelectedCalculationMethods( LocalEditPanel, ref mDeprMethodCodes, ref  mDeprMethods, mSelectedDeprMethodOids, mFrame.DeprMethodComboBox);
															}
															else
															{
																if (LocalEditPanel.Name == mFrame.SpecDeprMethodEditPanel.Name)
																{
																	RemoveSelectedCalculationMethods( LocalEditPanel, ref mSpecDeprMethodCodes, ref  mSpecDeprMethods, mSelectedSpecDeprMethodOids, mFrame.SpecDeprMethodComboBox);
																}
																else
																{
																	if (LocalEditPanel.Name == mFrame.InterestMethodEditPanel.Name)
																	{
																		RemoveSelectedCalculationMethods( LocalEditPanel, ref mInterestMethodCodes, ref  mInterestMethods, mSelectedInterestMethodOids, mFrame.InterestMethodComboBox);
																	}
																	else
																	{
																		if (LocalEditPanel.Name == mFrame.SpecReserveEditPanel.Name)
																		{
																			// As in the clear action, an unmatched panel only
																			// gets FieldChange.
																			RemoveSelectedSpecialReserveTypes( LocalEditPanel, ref mSpecReserveTypeCodes, ref  mSpecReserveTypes, mSelectedSpecReserveTypeOids, mFrame.SpecReserveComboBox);
																		}
																	} 
																} 
															} 
														} 
													} 
												} 
											} 
										} 
									} 
								}
							} 
						} 
					} 
				}
			}
		}
		//-----------------------------------------------------------------------
		public void ObjectComboBoxChange(object Sender)
		{
			// Resets a multi-code field when its operation combo is set back to index 0 or has no
			// selection, the same entry the button handlers switch to OR once codes exist.
			TVComboBox CodeComboBox = null;

			CodeComboBox = Sender as TVComboBox;
			// FieldChange runs for every combo change, even for a non-TVComboBox sender or an
			// index above 0, before the early return.
			FieldChange();
			// Any index above 0 keeps the codes; index 0 or -1 falls through and clears the field
			// that matches the combo name.
			if ((CodeComboBox == null) || (CodeComboBox.SelectedIndex > 0))
			{
				return;
			}
			if (CodeComboBox.Name == mFrame.FolderComboBox.Name)
			{
				FolderInit();
			}
			else
			{
				if (CodeComboBox.Name == mFrame.AssetGroupComboBox.Name)
				{
					AssetGroupInit();
				}
				else
				{
					if (CodeComboBox.Name == mFrame.AssetAccountComboBox.Name)
					{
						AssetAccountInit();
					}
					else
					{
						if (CodeComboBox.Name == mFrame.ValuationDeprAccountComboBox.Name)
						{
							ValuationDeprAccountInit();
						}
						else
						{
							if (CodeComboBox.Name == mFrame.CostCentreComboBox.Name)
							{
								CostCentreInit();
							}
							else
							{
								if (CodeComboBox.Name == mFrame.CostUnitComboBox.Name)
								{
									CostUnitInit();
								}
								else
								{
									if (CodeComboBox.Name == mFrame.SupplierComboBox.Name)
									{
										SupplierInit();
									}
									else
									{
										if (CodeComboBox.Name == mFrame.LocationComboBox.Name)
										{
											LocationInit();
										}
										else
										{
											if (CodeComboBox.Name == mFrame.ProjectComboBox.Name)
											{
												ProjectInit();
											}
											else
											{
												if (CodeComboBox.Name == mFrame.PersonComboBox.Name)
												{
													PersonInit();
												}
												else
												{
													if (CodeComboBox.Name == mFrame.InsuranceComboBox.Name)
													{
														InsuranceInit();
													}
													else
													{
														if (CodeComboBox.Name == mFrame.AccountGroupComboBox.Name)
														{
															AccountGroupInit();
														}
														else
														{
															if (CodeComboBox.Name == mFrame.DeprMethodComboBox.Name)
															{
																DeprMethodInit();
															}
															else
															{
																if (CodeComboBox.Name == mFrame.SpecDeprMethodComboBox.Name)
																{
																	SpecDeprMethodInit();
																}
																else
																{
																	if (CodeComboBox.Name == mFrame.InterestMethodComboBox.Name)
																	{
																		InterestMethodInit();
																	}
																	else
																	{
																		if (CodeComboBox.Name == mFrame.SpecReserveComboBox.Name)
																		{
																			// A combo whose name matches no branch leaves its
																			// field as it is.
																			SpecReserveTypeInit();
																		}
																	} 
																} 
															} 
														} 
													} 
												} 
											} 
										} 
									} 
								} 
							} 
						} 
					} 
				}
			}
		}
		//-----------------------------------------------------------------------
		public void PrintAnalysisCodesGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			// Only column 1 of the analysis codes grid is forced to NoFormat; other columns keep
			// the format the caller passed in, and DecimalPlaces is never changed here.
			if (col != 1)
			{
				return;
			}

			Format = VFormatType.NoFormat;
		}
		//-----------------------------------------------------------------------
		public void PrintAnalysisCodesGridVOnCanEditCell(int row, int col, ref bool CanEdit)
		{
			// Edit permission for the print analysis codes grid comes entirely from the state
			// helper.
			mStateHelper.AnalysisCodesGridVOnCanEditCell(row, col, ref CanEdit);
		}
		//--------------------------------------------------------------------
		public TVSearchCostUnitDialog GetSearchCostunitDlg()
		{
			// The cost unit search dialog is created on first use and cached, and its document
			// controller is set only at creation; later calls return the same instance.
			if (mSearchCostUnitDialog == null)
			{
				mSearchCostUnitDialog = new TVSearchCostUnitDialog();
				mSearchCostUnitDialog.SetDocumentController(GetController());
			}

			return mSearchCostUnitDialog;
		}
		//-----------------------------------------------------------------------
		public void PrintReport(System.Object sender, VWE.Framework.Base.Classes.SchedulePrintEventArgs e)
		{
			VException Ex = null;
			try
			{
				// The report is printed in the language of the current locale, passed to the
				// scheduler by ObjectID.
				Language Language1 = LocaleManager.Instance().GetLocale().GetLanguage();
				mBoPrint.PrintSheduler(Language1.ObjectID, e.PrintJob);
				// Handled is set to true only after PrintSheduler returns without throwing.
				e.Handled = true;
			}
			catch (VException ex)
			{
				Ex = ex;
				mDocumentController.ShowException(Ex);
				// On a VException the error is shown and Handled is set to false; other exception
				// types are not caught here.
				e.Handled = false;
			}
		}
		//-----------------------------------------------------------------------
		protected virtual void CheckCompany()
		{
			// Reloads everything that depends on the current company, but only if the state helper
			// accepts the company from the document controller.
			TTntStringList Ignore=null;
			CompanyShort CS = null;
			VException Ex=null;
			VException AnalysisCodeEx=null;
			List<FrameworkWrapper.Attribute> atts=null;

			CS = mDocumentController.GetCurrentCompany();
			if (mStateHelper.CheckCompany(CS))
			{
				// The company is stored in the helper first because GetFilter and the method
				// dialogs later read it from there.
				mStateHelper.SetCompanyShort(CS);
				try
				{
					// The filter attributes depend on both the company and the report type mType;
					// the sort panel gets the full list, and the ignore list then hides some of
					// them.
					atts = FixedAssetReport.GetFilterAttributes(CS, mType);
					mFrame.VReportSortListPanel1.SetAttributeList(atts);

					// Code, fixed asset OID, transaction type and asset attributes are hidden for
					// every report type; the rest depends on mType below.
					Ignore = new TTntStringList();
					Ignore.Add(CODE_ATTR_CODE);
					Ignore.Add(FIXEDASSET_OID_CODE);
					Ignore.Add(TRANSACTIONTYPE_ATTR_CODE);
					Ignore.Add(ASSET_ATTR_CODE);
					// Insurance is offered for sorting only in the FARegister report, and the
					// special reserve type only in FAValuation.
					if (mType != FixedAssetReportEnum.FARegister)
					{
						Ignore.Add(INSURANCE_ATTR_CODE);
					}
					if (mType != FixedAssetReportEnum.FAValuation)
					{
						Ignore.Add(SPECRESTYPE_CODE);
					}
					// AreaRegister hides the area retire, last depreciation and processing dates;
					// every other type hides the general retire date instead.
					if (mType == FixedAssetReportEnum.AreaRegister)
					{
						Ignore.Add(AREARETIREDATE_ATTR_CODE);
						Ignore.Add(LASTDEPRDATE_ATTR_CODE);
						Ignore.Add(PROCESSINGDATE_ATTR_CODE);
					}
					else
					{
						Ignore.Add(RETIREDATE_ATTR_CODE);
					}
					mFrame.VReportSortListPanel1.SetAttributesToIgnore(Ignore);
					// The empty using block disposes the ignore list once the sort panel has been
					// given it.
					using ( Ignore as System.IDisposable )
					{
					}
					// Old attributes are deleted before the new ones are created, and atts is
					// released only after CreateAttributes has used it.
					mController.DeleteAttributes();
					mController.CreateAttributes( atts) ;
					NetHelpers.delVec( ref atts );
				}
				catch (VException exc)
				{
					Ex = exc;
					// When loading attributes fails, the controller is given empty attributes so
					// the state still has a defined attribute set.
					mController.CreateEmptyAttributes();
					GeneralExceptionHandler( Ex );
				}

				// Each empty using block disposes the previous list before a new list for this
				// company replaces it.
				using ( mFinancialYearStringList )
				{
				}
				using ( mFinancialYearStringListEmptyEntry )
				{
				}
				// Two year lists are built: the second is created with true and the first with
				// false for the same flag, which GetFilter-independent combos can use when a blank
				// choice is wanted.
				mFinancialYearStringList = new FAFinancialYearStringList(CS, false);
				mFinancialYearStringListEmptyEntry = new FAFinancialYearStringList(CS, true);
				using ( mDepreciationAreaStringList )
				{
				}
				// The area combo box gets the new area list right away, because the method dialogs
				// read the selected area through this list.
				mDepreciationAreaStringList = new DepreciationAreaStringList(CS, false, true);
				mFrame.DepreciationAreaComboBox.VItems = mDepreciationAreaStringList;

				// mPoland is recomputed on each company check from the helper's jurisdiction.
				mPoland =  (mStateHelper.GetJurisdiction().ToIdl() == JurisdictionEnum.JPoland );
				try
				{
					mStateHelper.GetCodes( AnalysisCodeCategoryEnum.FASTFixedAsset, true, false );
				}
				catch (VException e4)
				{
					AnalysisCodeEx = e4;
					// A "No Category" failure while loading fixed asset analysis codes is ignored;
					// any other VException goes to the general handler.
					if (AnalysisCodeEx.What() != "No Category")
					{
						GeneralExceptionHandler( AnalysisCodeEx );
					}
				}
			}
		}
		//-----------------------------------------------------------------------
		protected virtual FixedAssetReportFilter GetFilter()
		{
			// Copies the current control values into the shared mFilter and returns that same
			// instance, so each call overwrites the values the previous call set.
			int LanguageIndex;
			int CurrencyIndex;

			//sets the company short
			mFilter.Company = mStateHelper.GetCompanyShort();
			// Combo indexes are turned into objects by passing them by ref to the string lists'
			// GetObject.
			LanguageIndex = mFrame.LanguageComboBox.SelectedIndex;
			mFilter.LanguageForDependentTexts = ((VNewObjectStringList<Language>)mLanguageStringList).GetObject( ref LanguageIndex );
			CurrencyIndex = mFrame.CurrencyComboBox.SelectedIndex;
			mFilter.CurrencyObject = ((VNewObjectStringList<FrameworkWrapper.VCurrency>)mCurrencyStringList).GetObject( ref CurrencyIndex ); 
			// Areas, report filters and the fixed asset list come from helper calls and the fixed
			// assets list state, not directly from controls.
			mFilter.DepreciationAreasShortObject = GetSelectedAreas();
			mFilter.WithHistory = mFrame.HistoryCheckBox.Checked;
			mFilter.HistoryDate = mFrame.HistoryDateField.GetDate();

			mFilter.WithAdditionalText = mFrame.AdditionalTextCheckBox.Checked;
			mFilter.ReportFilters = GetFilters();

			//Sortkriterien
			mFilter.Sort = mFrame.VReportSortListPanel1.GetSelected();
			// Sort order and group totals both come from the sort list panel, so they reflect the
			// attributes left after CheckCompany's ignore list.
			mFilter.GroupTotal =  mFrame.VReportSortListPanel1.GetTotals();
			//Sortierung der nebenbuchinformationen
			mFilter.SubsCompacted = ( (VEnumStringList<AssetAccountingWrapper.MainSubCompactedEnum>) mSubCompactList).GetEnum( mFrame.CompactedComboBox.SelectedIndex );
			// The explicit asset list is taken from the fixed assets list state on every call.
			mFilter.FixedAssetsShortObject = mFixedAssetsListState.GetFixedAssetShorts();

			return mFilter;
		}
		//-----------------------------------------------------------------------
		protected bool IsFixedAssetsListEditable()
		{
			// The fixed asset list can be edited only when both the From and To asset panels are
			// blank after trimming; text of spaces only counts as blank.
			return (string.IsNullOrEmpty(mFrame.FromAssetEditPanel.Text.Trim()) 
				&& string.IsNullOrEmpty(mFrame.ToAssetEditPanel.Text.Trim()) );
		}
		//-----------------------------------------------------------------
		protected void FinancialYearComboBoxChangeToPeriod(VarCom10.TVComboBox yearComboBox, VarCom10.TVComboBox toPeriodComboBox)
		{
			VException Ex = null;
			FAFinancialYear FAFinancialYearObject = null;

			// Fills the to-period combo with the periods of the selected financial year and
			// selects the last one. FieldChange runs before the lookup, even if that lookup then
			// fails.
			FieldChange();
			try
			{
				int YearIndex = yearComboBox.SelectedIndex;
				// The combo holds short year objects, so the full FAFinancialYear is loaded by
				// ObjectID to build its periods.
				FAFinancialYearObject = FAFinancialYear.GetFAFinancialYear( ((VNewObjectStringList<FAFinancialYearShort>)mFinancialYearStringList).GetObject( ref YearIndex ).ObjectID );
				// The old period list is disposed before being replaced; combos still bound to it
				// receive the new list only when they are assigned below.
				using ( mFinancialYearPeriodStringList )
				{
				}
				mFinancialYearPeriodStringList = new FAFinancialYearPeriodStringList(FAFinancialYearObject, false);
				// Selecting Count - 1 picks the last period; a year with no periods gives index
				// -1.
				toPeriodComboBox.VItems = mFinancialYearPeriodStringList;
				//letzte Periode des Finanzjahres
				toPeriodComboBox.SelectedIndex = mFinancialYearPeriodStringList.Count - 1;
			}
			catch (VException ex)
			{
				Ex = ex;
				GeneralExceptionHandler( Ex );
			}
		}
		//-----------------------------------------------------------------
		protected void FinancialYearComboBoxChangeFromTo(VarCom10.TVComboBox yearComboBox, VarCom10.TVComboBox fromPeriodComboBox, VarCom10.TVComboBox toPeriodComboBox)
		{
			VException Ex = null;
			FAFinancialYear FAFinancialYearObject = null;

			// Same as the to-period variant, but it also enables and fills the from-period combo
			// and selects its first period.
			FieldChange();
			try
			{
				int YearIndex = yearComboBox.SelectedIndex;
				FAFinancialYearObject = FAFinancialYear.GetFAFinancialYear( ((VNewObjectStringList<FAFinancialYearShort>)mFinancialYearStringList).GetObject( ref YearIndex ).ObjectID );
				using ( mFinancialYearPeriodStringList )
				{
				}
				mFinancialYearPeriodStringList = new FAFinancialYearPeriodStringList(FAFinancialYearObject, false);
				fromPeriodComboBox.Enabled = true;
				toPeriodComboBox.Enabled = true;
				// Both combos are bound to the same mFinancialYearPeriodStringList instance, with
				// the from combo on index 0 and the to combo on the last index.
				fromPeriodComboBox.VItems = mFinancialYearPeriodStringList;
				fromPeriodComboBox.SelectedIndex = 0;
				toPeriodComboBox.VItems = mFinancialYearPeriodStringList;
				//letzte Periode des Finanzjahres
				toPeriodComboBox.SelectedIndex = mFinancialYearPeriodStringList.Count - 1;
			}
			catch (VException ex)
			{
				Ex = ex;
				// A VException while loading the year or its periods is passed to the general
				// handler, and the combos may then keep their earlier lists.
				GeneralExceptionHandler( Ex );
			}
		}
	}
}
