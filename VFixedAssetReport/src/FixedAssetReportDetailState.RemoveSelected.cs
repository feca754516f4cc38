using System;

using AssetAccountingWrapper;
using BasicCostingWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using System.Collections.Generic;

using VarCom10;

namespace VFixedAssetReport
{
	public abstract partial class FixedAssetReportDetailState : VNewDetailState<FixedAssetReport, EmptyData>, VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface
	{
		#region Code Inserted For Asset Tab
		#region Delegation of Selection Panels

		#region All

		#region The Funcs To Do The Reordering of List<T> and TTntStringList

		#region for AssetAccountingWrapper - Fixed Assets

		/// <summary>
		/// Removes the highlighted entries from the selections text, from items and from
		/// selVecAC_Compatible in one pass. All three must hold the same entries in the same order,
		/// with the k-th entry of the text at index k in both lists, or the wrong objects are
		/// disposed. The selection has to start and end on entry boundaries, because its character
		/// positions are turned straight into entry positions.
		/// </summary>
		private void RemoveSelectedFixedAssets(TVEditPanel selections, ref string sDelimTextBuffer, ref List<FixedAssetShort> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i = 0;
			string itemText = null;

			string unDelimited = null;
			// Selection start, length, selected text and the old text are all read before
			// selections.Text is replaced below. The entry index and count are worked out from the
			// text as it was before the removal.
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText = selections.EditControl.SelectedText;
			unDelimited = selections.Text;
			string delimTemp = null;
			// The edit is made on a copy of sDelimTextBuffer using positions taken from the edit
			// control, so the buffer and selections.Text must hold the same string. The caller's
			// buffer is only changed at the end.
			delimTemp = sDelimTextBuffer;

			//Nothing selected
			if (selLength == 0)
				return;

			//Something (or all) is selected - we need to remove this from the textbox
			//we are removing the first item - or the only item - the DELIM must be removed also.
			if (selStart == 0)
			{
				//the entire text has been highlighted
				if (selLength == sDelimTextBuffer.Length)
					delimTemp = delimTemp.Remove(0, selLength);
				else
					delimTemp = delimTemp.Remove(0, selLength + 1);
			}
			else
				delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);

			// For "A;B;C", selecting "B" (start 2, length 1) removes two characters from index 1,
			// taking the delimiter before it, and leaves "A;C". Selecting "A" removes it together
			// with the delimiter after it, leaving "B;C". Selecting all five characters leaves an
			// empty string.
			selections.Text = delimTemp;

			//count the delimiters before the selection start to get the index of the first selected item
			for (n = 0; n < selStart; n++)
				if (unDelimited.Substring(n, 1) == DELIM)
					i++;

			// Starts at one because n delimiters inside the selection separate n + 1 entries.
			// Selecting "B;C" in "A;B;C" gives a count of two. Together with the index of one
			// counted above, this removes entries 1 and 2.
			int semiColonCount = 1;

			for (n = 0; n < itemText.Length; n++)
			{
				if (itemText.Substring(n, 1) == DELIM)
					semiColonCount++;
			}

			// Each removal shifts the later entries down, so the same index i is used on every
			// pass. An entry is disposed before it is removed, while the list still holds it.
			// List.RemoveAt throws once i is past the end, and by then the text has already been
			// replaced.
			for (n = 0; n < semiColonCount; n++)
			{
				if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
				items.RemoveAt(i);
				selVecAC_Compatible.Delete(i);
			}

			// This tests the new text, so it applies whichever branch emptied it. Once nothing is
			// left, the filter box goes back to its first entry.
			if (string.IsNullOrEmpty(selections.Text))
				boxAC_Compatible.SelectedIndex = 0;

			// Written back last through ref, so the caller's buffer matches the text now shown.
			sDelimTextBuffer = delimTemp;
		}

		#endregion

		#region for NomledgerWrapper

		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to nominal ledger entries. The text,
		/// items and selVecAC_Compatible must stay in the same order.
		/// </summary>
		private void RemoveSelectedNominalLedgerItems(TVEditPanel selections, ref string sDelimTextBuffer, ref List<NominalLedgerItemShort> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				// One more entry than the delimiters inside the selected text.
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				// Removal stays at index i because each RemoveAt moves the next selected entry
				// down into that slot.
				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}

		#endregion

		#region For BasicCostingWrapper
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to cost centres. The selection must
		/// cover whole entries.
		/// </summary>
		private void RemoveSelectedCostCentres(TVEditPanel selections, ref string sDelimTextBuffer, ref List<CostCentreBase> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;

			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				// The old text is still held in unDelimited, which the index count below relies
				// on.
				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				// Disposes and removes semiColonCount entries starting at i, keeping both lists in
				// step.
				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to cost units held in parallel with
		/// selVecAC_Compatible.
		/// </summary>
		private void RemoveSelectedCostUnits(TVEditPanel selections, ref string sDelimTextBuffer, ref List<CostUnitShort> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				// Counts the entries selected, so two delimiters mean three entries.
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}

		#endregion

		#region for PersonalAccWrapper

		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to personal accounts. The entry order
		/// in the text must match the list order.
		/// </summary>
		private void RemoveSelectedPersonalAccounts(TVEditPanel selections, ref string sDelimTextBuffer, ref List<PersonalAccountShort> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				// i stays fixed while the entries after it shift down.
				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}

		#endregion

		#region For AssetAccountingWrapper
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to locations.
		/// </summary>
		private void RemoveSelectedLocations(TVEditPanel selections, ref string sDelimTextBuffer, ref List<FALocation> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				// Disposal comes first, while the entry is still reachable through the list.
				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to projects.
		/// </summary>
		private void RemoveSelectedProjects(TVEditPanel selections, ref string sDelimTextBuffer, ref List<FAProject> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				// Selected entries equal the delimiters in the selection plus one.
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to persons.
		/// </summary>
		private void RemoveSelectedPersons(TVEditPanel selections, ref string sDelimTextBuffer, ref List<FAPerson> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				// The filter box is reset only when the new text is empty.
				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to insurances.
		/// </summary>
		private void RemoveSelectedInsurances(TVEditPanel selections, ref string sDelimTextBuffer, ref List<Insurance> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				// The caller's buffer is updated last, after both lists have been trimmed.
				sDelimTextBuffer=delimTemp;

			}
		}
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to account groups.
		/// </summary>
		private void RemoveSelectedAccountGroups(TVEditPanel selections, ref string sDelimTextBuffer, ref List<AccountGroup> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				// Each pass disposes and removes the entry at i in items and in
				// selVecAC_Compatible, so both lists shrink together.
				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to calculation methods.
		/// </summary>
		private void RemoveSelectedCalculationMethods(TVEditPanel selections, ref string sDelimTextBuffer, ref List<CalculationMethodShort> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				// With one delimiter selected, as in "B;C", two entries are removed.
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}
		/// <summary>
		/// Same steps as RemoveSelectedFixedAssets, applied to special reserve types.
		/// </summary>
		private void RemoveSelectedSpecialReserveTypes(TVEditPanel selections, ref string sDelimTextBuffer, ref List<SpecialReserveType> items, TTntStringList selVecAC_Compatible, TVComboBox boxAC_Compatible)
		{
			int n = 0, i=0;
			string itemText=null;
		
			string unDelimited = null;
			int selStart = selections.EditControl.SelectionStart;
			int selLength = selections.EditControl.SelectionLength;
			itemText=selections.EditControl.SelectedText;
			unDelimited=null;
			unDelimited = selections.Text;
			string delimTemp = null;
			delimTemp=sDelimTextBuffer;

			//remove the selected text from sDelimTextBuffer
			if (selLength == 0)
				return;
			//Nothing selected
			else
			//Something (or all) is selected - we need to remove this from the textbox
			{
				//we are removing the first item - or the only item - the DELIM must be removed also.
				if (selStart == 0)
				{
					//the entire text has been highlighted
					if (selLength == sDelimTextBuffer.Length)
						//remove the entire string
						delimTemp = delimTemp.Remove(0, selLength);
					else
						delimTemp = delimTemp.Remove(0, selLength + 1);
				}
				else
					delimTemp = delimTemp.Remove(selStart - 1, selLength + 1);


				// selections.Text is replaced before the index count, which reads unDelimited
				// instead, so the order is safe to keep.
				selections.Text =delimTemp;

			
				//work out how many Semi-Colons are before the sel start - we need indexOf value so allow for one extra if zero
				for (n = 0; n < selStart; n++)
					if (unDelimited.Substring(n, 1) == DELIM)
						i++;
			
				int semiColonCount = 1;
			
				for (n = 0; n < itemText.Length; n++)
				{
					if (itemText.Substring(n, 1) == DELIM)
						semiColonCount++;
				}

				for (n = 0; n < semiColonCount; n++)
				{
					if (items[i] is IDisposable) { (items[i] as IDisposable).Dispose(); }
					items.RemoveAt(i);
					selVecAC_Compatible.Delete(i);
			
				}

				if (string.IsNullOrEmpty(selections.Text))
					boxAC_Compatible.SelectedIndex=0;
			
				sDelimTextBuffer=delimTemp;

			}
		}

		#endregion

		#endregion
		//________

		#endregion

		#endregion
		#endregion
	}
}
