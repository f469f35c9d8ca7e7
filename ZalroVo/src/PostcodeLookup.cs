/*
 * Wraps a remote address lookup web service. A caller sets the three credential strings once, then
 * gets a list of Id=Description strings for a postcode, then passes one entry back to fetch a
 * single address mapped into cAddress. Both calls send the stored credentials with every request.
 * Each reply is a DataSet whose second table holds an error code and message, and whose first
 * table holds the results. Every failure is raised as a plain Exception.
 */
using System.Collections.Generic;
using PSLib;
using System.Data;
using System.Net;
using System;

namespace ZalroVo
{
	/// <summary>
	/// Holds one fetched address. Department, Line4 and Line5 are folded into Company and Address3,
	/// so there are no separate fields for them.
	/// </summary>
	public class cAddress
	{
		public string Company;
		public string Address1;
		public string Address2;
		public string Address3;
		public string TownCity;
		public string County;
		public string Postcode;
		/// <summary>
		/// True when the service flags the address as residential, small organisation or large
		/// organisation.
		/// </summary>
		public bool IsPremiseLevel;
	}

	public class cPostcodeLookup
	{
		public string AccountCode
		{
			get { return m_accountCode; }
			set { m_accountCode = value; }
		}

		public string LicenseKey
		{
			get { return m_licenseKey; }
			set { m_licenseKey = value; }
		}

		public string MachineID
		{
			get { return m_machineID; }
			set { m_machineID = value; }
		}

		/// <summary>
		/// There is one service proxy per instance, and WebProxy reads and writes this object's
		/// proxy, so setting it applies to both lookups.
		/// </summary>
		private uk.co.postcodeanywhere.services.LookupUK m_lookup = new uk.co.postcodeanywhere.services.LookupUK();
		private string m_accountCode = "";
		private string m_licenseKey = "";
		private string m_machineID = "";

		/// <summary>
		/// Leaves all three credentials empty, so set them through the properties before calling a
		/// lookup.
		/// </summary>
		public cPostcodeLookup()
		{
		}

		public cPostcodeLookup(string AccountCode, string LicenseKey, string MachineID)
		{
            m_accountCode = AccountCode;
			m_licenseKey = LicenseKey;
			m_machineID = MachineID;
		}

		/// <summary>
		/// Use this to set a single proxy that all calls should be made through.
		/// </summary>
		public IWebProxy WebProxy
		{
			get { return m_lookup.Proxy; }
			set { m_lookup.Proxy = value; }
		}

		/// <summary>
		/// Searches against a Postcode or part Postcode to show all PAF addresses within that Postcode
		/// </summary>
		/// <returns>A list holding an Id=Description string for each found address.</returns>
		/// <exception cref="Exception">Exception thrown if supplied postcode is not valid</exception>
		public List<string> LookupPostcode(string Postcode)
		{
			DataSet rs = m_lookup.ByPostcode_DataSet(Postcode, m_accountCode, m_licenseKey, m_machineID);

			// The error table is checked first, so a reported error wins over any result rows.
			// Cells 0 and 1 of its first row give the code and the message.
			if (rs.Tables[1].Rows.Count > 0)
			{
				throw new Exception("LookupPostcode failed - Error code " + rs.Tables[1].Rows[0][0].ToString() + " : " + rs.Tables[1].Rows[0][1].ToString());
			}
			else if (rs.Tables[0].Rows.Count == 0)
			{
				throw new Exception("LookupPostcode failed - No rows returned");
			}
			else if (rs.Tables[0].Rows[0][0].ToString() == "")
			{
				// A first row whose id cell is empty counts as no match, even though the table has
				// rows.
				throw new Exception("LookupPostcode failed - Empty row returned");
			}

			List<string> oRet = new List<string>();
            
            // Each row yields "id=description", for example id 123 and text "1 High St" give
            // "123=1 High St". FetchAdress accepts this form back.
            foreach (DataRow row in rs.Tables[0].Rows)
                oRet.Add(row[0].ToString() + "=" + row[1].ToString());

            return oRet;
		}

        /// <summary>
        /// Retrieves a PAF address for a given address id (or an Id=Description string)
        /// </summary>
        /// <exception cref="Exception">Exception thrown if supplied address id is not valid</exception>
        public cAddress FetchAdress(string id)
		{
			cAddress oRet = new cAddress();

            // The test is "> 0", so an id that starts with "=" is sent unchanged. Any other id
            // containing "=" is passed through cString.StrGetName first.
            if (id.IndexOf("=")>0)
                id = cString.StrGetName(id);
                
			DataSet rs = m_lookup.FetchAddress_DataSet(id, uk.co.postcodeanywhere.services.enLanguage.enLanguageEnglish, uk.co.postcodeanywhere.services.enContentType.enContentStandardAddress, m_accountCode, m_licenseKey, m_machineID);

			if (rs.Tables[1].Rows.Count > 0)
			{
				throw new Exception("FetchAddress failed - Error code " + rs.Tables[1].Rows[0][0].ToString() + " : " + rs.Tables[1].Rows[0][1].ToString());
			}
			else if (rs.Tables[0].Rows.Count == 0)
			{
				throw new Exception("FetchAddress failed - No rows returned");
			}

			// Only the first result row is read, here and for every field below.
			oRet.IsPremiseLevel = (cDBFuncs.ToBool(rs.Tables[0].Rows[0]["IsResidential"]) || cDBFuncs.ToBool(rs.Tables[0].Rows[0]["IsSmallOrganisation"]) || cDBFuncs.ToBool(rs.Tables[0].Rows[0]["IsLargeOrganisation"]));
			oRet.Company = rs.Tables[0].Rows[0]["OrganisationName"].ToString();

			string str = rs.Tables[0].Rows[0]["DepartmentName"].ToString();

			// The department is appended after the organisation with ", ", so "Acme" and "Sales"
			// give "Acme, Sales". With no organisation, the department alone is used.
			if (str != "")
				if (oRet.Company != "")
					oRet.Company = oRet.Company + ", " + str;
				else
					oRet.Company = str;

			oRet.Address1 = rs.Tables[0].Rows[0]["Line1"].ToString();
			oRet.Address2 = rs.Tables[0].Rows[0]["Line2"].ToString();
			oRet.Address3 = rs.Tables[0].Rows[0]["Line3"].ToString();

			str = rs.Tables[0].Rows[0]["Line4"].ToString();

			// Line4 and then Line5 are appended to Address3 in that order, so Address3 can hold up
			// to three lines joined by ", ".
			if (str != "")
				if (oRet.Address3 != "")
					oRet.Address3 = oRet.Address3 + ", " + str;
				else
					oRet.Address3 = str;

			str = rs.Tables[0].Rows[0]["Line5"].ToString();

			if (str != "")
				if (oRet.Address3 != "")
					oRet.Address3 = oRet.Address3 + ", " + str;
				else
					oRet.Address3 = str;

			oRet.TownCity = rs.Tables[0].Rows[0]["PostTown"].ToString();
			oRet.Postcode = rs.Tables[0].Rows[0]["Postcode"].ToString();
			oRet.County = rs.Tables[0].Rows[0]["County"].ToString();

			return oRet;
		}
	}
}
