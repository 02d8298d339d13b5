using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Threading;
using System;



namespace LDAPManager
{
	public partial class Export : Form
	{
		public ServerConnectionInfo serverConnectionInfo;
		public string destinationDN = null;
		private List<string> attributeList;
		private List<string> attributesToReturn;
		private List<string> objectList;
		private int levels = 0;
		private int objectsExported = 0;
		AdvancedLoading advancedLoading;

		public Export()
		{

			InitializeComponent();
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
				textBoxFileName.Text = saveFileDialog.FileName;
			attributeList = new List<string>();
			objectList = new List<string>();
			attributesToReturn = new List<string>();
			advancedLoading = new AdvancedLoading();
		}

		// Select the specified Attributes to Export
		private void buttonSelectAttributes_Click(object sender, EventArgs e)
		{
			ExportList exportList = new ExportList();

			foreach (SchemaAttributeType SAT in serverConnectionInfo.AttributeTypesList)
				foreach (string s in SAT.AttributeName)
					exportList.checkedListBox.Items.Add(s);

			if (exportList.ShowDialog() == DialogResult.OK)
			{
				// The earlier selection is replaced only on OK; Cancel keeps it.
				attributesToReturn.Clear();
				foreach (string s in exportList.checkedListBox.CheckedItems)
				{
					attributesToReturn.Add(s);
				}
			}
		}

		// Browse to the path of the export file
		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
				textBoxFileName.Text = saveFileDialog.FileName;
		}

		private void buttonSelectObjects_Click(object sender, EventArgs e)
		{
			ExportList exportList = new ExportList();

			foreach (SchemaObjectClass SOC in serverConnectionInfo.ObjectClassList)
				foreach (string s in SOC.ClassName)
					exportList.checkedListBox.Items.Add(s);

			if (exportList.ShowDialog() == DialogResult.OK)
			{
				objectList.Clear();
				foreach (string s in exportList.checkedListBox.CheckedItems)
				{
					objectList.Add(s);
				}
			}
		}
		private void radioButtonAllObjects_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFilter.Enabled = false;
			buttonSelectObjects.Enabled = false;
		}

		private void radioButtonUseFilter_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFilter.Enabled = true;
			buttonSelectObjects.Enabled = false;
		}

		private void radioButtonSelectObjects_CheckedChanged(object sender, EventArgs e)
		{
			textBoxFilter.Enabled = false;
			buttonSelectObjects.Enabled = true;
		}

		private void radioButtonAllAttributes_CheckedChanged(object sender, EventArgs e)
		{
			buttonSelectAttributes.Enabled = false;
		}

		private void radioButtonAllIncludingOperational_CheckedChanged(object sender, EventArgs e)
		{
			buttonSelectAttributes.Enabled = false;
		}

		private void radioButtonSelectAttributes_CheckedChanged(object sender, EventArgs e)
		{
			buttonSelectAttributes.Enabled = true;
		}

		private void radioButtonExportThisNode_CheckedChanged(object sender, EventArgs e)
		{
			numericUpDownLevels.Enabled = false;
			levels = 1; // Only export this node...
		}

		private void radioButtonExportEntireSubtree_CheckedChanged(object sender, EventArgs e)
		{
			numericUpDownLevels.Enabled = false;
		}

		private void radioButtonExportLevels_CheckedChanged(object sender, EventArgs e)
		{
			numericUpDownLevels.Enabled = true;
		}

		private void Export_Load(object sender, EventArgs e)
		{
			radioButtonUseFilter.Select();
			if (textBoxFilter.Text.Length == 0)
				textBoxFilter.Text = "(objectClass=*)";
			radioButtonAllAttributes.Select();
			radioButtonLDIFFormat.Select();
			radioButtonExportEntireSubtree.Select();
		}

		private void buttonExport_Click(object sender, EventArgs e)
		{
			GetAttributeList();
			// Export This Node keeps the single level that its radio button set.
			if (!radioButtonExportThisNode.Checked)
				levels = (int)numericUpDownLevels.Value;
			objectsExported = 0;
			// Cleared so a stop left from an earlier run does not halt this one.
			advancedLoading.stop = false;
			// Opening without append truncates or creates the file, so each export starts from an
			// empty file before later writes append to it.
			StreamWriter SW = new StreamWriter(textBoxFileName.Text);
			SW.Close();
			advancedLoading.labelOperation.Text = "Exporting Objects";
			Thread advLoadingThread = new Thread(advancedLoading.Begin);
			advLoadingThread.Start();

			if (radioButtonLDIFFormat.Checked)
				ExportEntries(destinationDN, levels);
			if (radioButtonCSVFormat.Checked)
			{
				// Headers go first because WriteAttributeCSVHeaders truncates the file; entries
				// are appended afterwards.
				WriteAttributeCSVHeaders();
				ExportEntries(destinationDN, levels);
			}
			advLoadingThread.Abort();
			MessageBox.Show("Exported " + objectsExported.ToString() + " objects", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		// Gathers the attribute list from the attributeTypesList containted in the
		//  serverConnectionInfo object
		private void GetAttributeList()
		{
			// First, gather the attribute types...
			attributeList.Clear();
			foreach (SchemaAttributeType SAT in serverConnectionInfo.AttributeTypesList)
				foreach (string s in SAT.AttributeName)
					attributeList.Add(s);

			if (radioButtonAllAttributes.Checked)
			{
				attributesToReturn.Clear();
				attributesToReturn.Add("*");

			}
			if (radioButtonAllIncludingOperational.Checked)
			{
				attributesToReturn.Clear();
				// "*" requests user attributes only; operational attributes are returned only when
				// named, so they are appended after it.
				attributesToReturn.Add("*");
				foreach (string s in serverConnectionInfo.listOperationalAttributes)
					attributesToReturn.Add(s);
			}//if
		}//GetAttributeList

		// Export the objects for the node and children of that node
		//
		// Parameters:
		//		destinationDN = The objects Distinguished Name - where the entry is located in the tree
		//		depth = The number of levels of child objects to enumerate
		private void ExportEntries(string destinationDN, int depth)
		{
			ExportObject(destinationDN);

			// Depth counts the node itself. With 2 levels this node is written, depth drops to 1,
			// and its direct children are written with no further descent. With 0 or 1 no children
			// are searched unless Entire Subtree is checked.
			depth--;
			// && binds tighter than ||, so stop is consulted only in the Entire Subtree case;
			// while depth > 0 the children are searched regardless.
			if (depth > 0 || radioButtonExportEntireSubtree.Checked && advancedLoading.stop == false)
			{
				SearchResultEntryCollection ol = FindChildren(destinationDN);
				// Null follows a failed search that has already been reported; that branch is
				// skipped.
				if (ol != null)
					foreach (SearchResultEntry sre in ol)
						ExportEntries(sre.DistinguishedName, depth);
			}


		}
		private void ExportObject(string destinationDN)
		{
			string objectClassTemp = null;
			if (radioButtonAllObjects.Checked)
				objectClassTemp = "(objectClass=*)";
			else if (radioButtonUseFilter.Checked)
				objectClassTemp = textBoxFilter.Text;
			else
			{
				// For objectList {person, group} this builds
				// "(|(objectClass=person)(objectClass=group))"; an empty list gives "(|)".
				objectClassTemp = "(|";
				foreach (string s in objectList)
					objectClassTemp += "(objectClass=" + s + ")";
				objectClassTemp += ")";
			}//else

			StreamWriter SW = null;
			try
			{
				// Base scope tests only this entry against the filter. A parent that fails the
				// filter is not written, but its children are still enumerated.
				SearchRequest searchReq = new SearchRequest(destinationDN, objectClassTemp, SearchScope.Base, attributesToReturn.ToArray());
				LdapConnection ldapConnection = serverConnectionInfo.ldapConnection;
				SearchResponse searchResponse = (SearchResponse)ldapConnection.SendRequest(searchReq);
				SW = new StreamWriter(textBoxFileName.Text, true);

				foreach (SearchResultEntry sre in (SearchResultEntryCollection)searchResponse.Entries)
				{

					objectsExported++;
					advancedLoading.labelProgress.Text = objectsExported.ToString();
					if (radioButtonLDIFFormat.Checked)
					{
						SW.WriteLine("dn: " + sre.DistinguishedName);
						// objectClass lines are written first and then skipped in the loop below,
						// so they appear once, right after the dn, when they were asked for.
						if (sre.Attributes["objectClass"] != null)
						for (int counter = 0; counter < sre.Attributes["objectClass"].Count; counter++)
						{
							SW.WriteLine("objectClass: " + (string)sre.Attributes["objectClass"][counter]);
						}
						foreach (DirectoryAttribute da in sre.Attributes.Values)
						{
							if (!da.Name.Equals("objectClass", StringComparison.InvariantCultureIgnoreCase))
							{
								for (int counter = 0; counter < da.Count; counter++)
								{
									// Values arrive either as string or as byte[]. Binary values
									// are written only when requested, with "::" marking a Base64
									// value in LDIF.
									if (da[counter].GetType().Name == "String")
										SW.WriteLine(da.Name + ": " + (string)da[counter]);
									else if (checkBoxExportBinary.Checked)
										SW.WriteLine(da.Name + ":: " + Convert.ToBase64String((Byte[])da[counter]));

								}
							}
						}
					}//if LDIF
					else
					{
						// Columns follow attributeList in the same order as the header row. Every
						// attribute ends with a comma even when absent or binary, so columns stay
						// aligned. Values are joined with ';', e.g. cn {a, b} gives "a;b,"; a column
						// holding a comma or a quote is quoted, its quotes doubled.
						foreach (string s in attributeList)
						{
							// Only the first value's type is checked, so binary attributes leave
							// an empty column.
							if (sre.Attributes[s] != null && sre.Attributes[s][0].GetType().Name == "String")
							{
								string column = string.Empty;
								for (int counter = 0; counter < sre.Attributes[s].Count; counter++)
								{
									column += (string)sre.Attributes[s][counter];
									if ((sre.Attributes[s].Count - counter) > 1)
										column += ";";

								}//for
								SW.Write(column.IndexOfAny(new char[] { ',', '"' }) < 0 ? column : "\"" + column.Replace("\"", "\"\"") + "\"");
							}//if String
							SW.Write(",");
						}
					}
					SW.WriteLine();
				}
				SW.Close();
			} catch (Exception exception)
			{
				if (SW != null) SW.Close();
				MessageBox.Show("Unable to Export Object: " + destinationDN + ". " + exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}//ExportObject

		// Finds the children for a particular node
		// Parameters:
		//		destinationDN = the Distinguished path of the node to view child nodes.
		private SearchResultEntryCollection FindChildren(string destinationDN)
		{
			try
			{
				// Only the DNs of the children are used; their attributes are fetched again by
				// ExportObject.
				SearchRequest searchReq = new SearchRequest(destinationDN, "(objectClass=*)", SearchScope.OneLevel, null);
				LdapConnection ldapConnection = serverConnectionInfo.ldapConnection;
				SearchResponse searchResponse = (SearchResponse)ldapConnection.SendRequest(searchReq);

				return searchResponse.Entries;
			} catch (Exception exception)
			{ MessageBox.Show("Unable to enumerate children. " + exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }

			return null;
		}

		// Write's the attribute headers to the export file when the CSV format is used.
		private void WriteAttributeCSVHeaders()
		{
			StreamWriter SW = new StreamWriter(textBoxFileName.Text);
			foreach (string s in attributeList)
				SW.Write(s + ",");
			SW.WriteLine();
			SW.Close();
		}

		private void radioButtonCSVFormat_CheckedChanged(object sender, EventArgs e)
		{
			// CSV output never writes binary values, so the option is cleared and locked.
			checkBoxExportBinary.Checked = false;
			checkBoxExportBinary.Enabled = false;
		}

		private void radioButtonLDIFFormat_CheckedChanged(object sender, EventArgs e)
		{
			checkBoxExportBinary.Enabled = true;
		}

	}//class
}//namespace
