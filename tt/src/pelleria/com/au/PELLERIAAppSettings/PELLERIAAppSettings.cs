using System;
using System.Xml;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

namespace pelleria.com.au.PELLERIAAppSettings
{
	// NameValuePair - Wrapper class for value pairs
	// AKA "lightweight value collection"
	[XmlRootAttribute("NameValuePair", Namespace="", IsNullable=false)]
	public class PELLERIANameValuePair
	{
		private string strname;
		private string strvalue;

		public PELLERIANameValuePair()
		{
		}

		/// <summary>
		/// Name and Value are written as XML attributes, so these attribute names define the file
		/// format.
		/// </summary>
		[XmlAttribute ("Name")]
		public string strName
		{
			get
			{
				return strname;
			}
			set
			{
				strname = value;
			}
		}
		[XmlAttribute ("Value")]
		public string strValue
		{
			get
			{
				return strvalue;
			}
			set
			{
				strvalue = value;
			}
		}
	} // end of NameValuePair


	public class PELLERIAAppSettings
	{
		// Holds the actual data
		private ArrayList values = new ArrayList();
		private string strapplicationname;
		private string strsavepath;

		// Constructor
		public PELLERIAAppSettings()
		{
		} // end of constructor


		public System.Collections.ArrayList alValues
		{
			get
			{
				return values;
			}
			set
			{
				values = value;
			}
		} // end of Values


		public string strApplicationName
		{
			get
			{
				return strapplicationname;
			}
			set
			{
				strapplicationname = value;
			}
		} // end of ApplicationName


		public string strSavePath
		{
			get
			{
				return strsavepath;
			}
			set
			{
				strsavepath = value;
			}
		} //end of SavePath



		// Wrapper of the Add method
		public bool Add (PELLERIANameValuePair nv, ref string strError)
		{
			try 
			{
				// Nothing checks for a duplicate name, so the same name can be added more than
				// once.
				values.Add(nv);
			}
			catch(System.Exception ex)
			{
				strError = ex.Message;
				return false;
			}
			return true;
		}  // end of Add

		// Updating a value
		public bool Update(string strName, string strNewValue, ref string strError)
		{
			bool blnFound = false;

			if (strName == null || strName.Length == 0)
			{
				strError = "Invalid string parameter";
				return false;
			}

			// find the selected value
			int intCounter = 0;
			while (intCounter < values.Count)
			{
				// Only the first pair with a matching name is changed, and the match is
				// case-sensitive.
				if (((PELLERIANameValuePair)values[intCounter]).strName == strName)
				{
					((PELLERIANameValuePair)values[intCounter]).strValue = strNewValue;
					blnFound=true;
					break; //break out of the while loop
				}
				intCounter++;
			}
			// A name that is not found returns false but leaves strError untouched, unlike an
			// empty name.
			return blnFound;
		}  // end of Update

		// Remove a value from the ArrayList
		public bool Remove(string strName, ref string strError)
		{
			bool blnFound = false;

			if (strName == null || strName.Length == 0)
			{
				strError = "Invalid string parameter";
				return false;
			}

			// find the selected value
			int intCounter = 0;
			while (intCounter < values.Count)
			{
				if (((PELLERIANameValuePair)values[intCounter]).strName == strName)
				{
					// Removal stops after the first match, so later pairs with the same name stay
					// in the list.
					values.RemoveAt(intCounter);
					blnFound = true;
					break;
				}
				intCounter++;
			}
			return blnFound;
		} // end of Remove

		// Save the data as an XML file
		public bool Save(ref string strError)
		{
			bool blnRetvalue=true;
			XmlSerializer xsValues = null;
			StreamWriter sw = null;

			try 
			{
				Type [] arrTypes = new Type[1];
				arrTypes[0] = typeof(PELLERIANameValuePair);

				// The extra type list lets the serializer write and read PELLERIANameValuePair
				// items inside the untyped ArrayList; without it, serializing the pairs fails.
				xsValues = new System.Xml.Serialization.XmlSerializer(typeof(ArrayList), arrTypes);
				// The stream to write
				sw = new StreamWriter(strsavepath + @"\" + strapplicationname + ".config",false);
				xsValues.Serialize(sw, values);
			} 
			catch(System.Exception ex) 
			{
				strError = ex.Message;
				blnRetvalue = false;
			}
			finally 
			{
				if (sw != null) 
				{ 
					sw.Close(); 
				}
			}
			return blnRetvalue;
		} // end of Save


		// Load the configuration file, return it on the ArrayList 'values'
		public bool Load(ref string strError)
		{
			strError = "";
			XmlSerializer xsValues = null;
			FileStream fsReader = null;
			bool blnRetvalue = true;

			// A missing file is not an error: the method returns true, leaves strError empty and
			// keeps the current list unchanged.
			FileInfo fiFileInfo = new FileInfo(strsavepath + @"\" + strapplicationname + ".config");
			if (fiFileInfo.Exists)
			{
				try 
				{
					Type [] arrTypes = new Type[1];
					arrTypes[0] = typeof(PELLERIANameValuePair);

					xsValues = new System.Xml.Serialization.XmlSerializer(typeof(ArrayList), arrTypes);
					// The stream to read
					fsReader = fiFileInfo.OpenRead();  
					// Deserialize it up as ArrayList 
					Object o =  xsValues.Deserialize(fsReader);
					// Assign it to alValues
					values = (ArrayList)o;
				} 
				catch(System.Exception ex) 
				{
					strError = ex.Message;
					blnRetvalue = false;
				}
				finally 
				{
					if (fsReader != null) 
					{ 
						fsReader.Close(); 
					}
				}
			}
			return blnRetvalue;
		} // end of Load


		public string GetValueByKey(string strKey)
		{
			// find the selected value
			int intCounter = 0;
			while (intCounter < values.Count)
			{
				if (((PELLERIANameValuePair)values[intCounter]).strName == strKey)
				{
					return ((PELLERIANameValuePair)values[intCounter]).strValue;
				}
				intCounter++;
							
			}
			// Lookup cannot tell a missing name from a stored value of "Not Found".
			return "Not Found";
		} // end of GetValueByKey
	}// end of class PELLERIAAppSettings
}// end of namespace pelleria.com.au.PELLERIAAppSettings
