/*
 * Answers the online request web service by building XML from per-company database tables: it
 * lists requests, jobs and tasks, creates, retries and deletes requests, schedules tasks and
 * returns a request's log file. Each public method first asks WebServiceManager.IsRequestAllowed,
 * then walks m_aCompanies, which LoadCompanies refills, opening a new SQL connection for each
 * matching company and appending elements under the root of the caller's xmlResponse. The action
 * methods pair a public wrapper, which writes the outcome as a True or False element, with a
 * protected overload that runs one table adapter command, reports any exception and returns false
 * when nothing succeeded. All public methods end with AddWebLogToXml, whether or not the request
 * was allowed. The timer, log and recovery overrides return empty strings or false.
 */
namespace UPRequest
{
	using System;
	using System.Collections;
	using System.Xml;
	using System.Globalization;
	using System.ServiceModel;
	using System.Web;
	using System.Runtime.InteropServices;
	using UPService;
	using K2Service;
	using UPRequest.M4GOUPRequestTableAdapters;

	/// <summary>
	/// UPService web manager
	///		(this is the default class name, that can be replaced in web.config file)
	/// </summary>
	public class UPRequestWebManager : UPWebServiceManager
	{
		/// <summary>
		/// Web service sub folder
		/// </summary>
		public override string WSFolder { get { return "UP_OnLineWS"; } }
		/// <summary>
		/// Inherited
		/// </summary>
		public override string LogSource { get { return ""; } }
		/// <summary>
		/// Inherited
		/// </summary>
		public override string Log { get { return ""; } }

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="Name">machine</param>
		/// <param name="Verbose">verbose mode</param>
		/// <param name="Request">initial request</param>
		/// <param name="xmlResponse">response to build first</param>
		public UPRequestWebManager(string Name, bool Verbose, HttpRequest Request, out XmlDocument xmlResponse) : 
			base(Name, Verbose, Request, out xmlResponse)
		{
		}

		// Integration
		/// <summary>
		/// Inherited
		/// </summary>
		/// <param name="aBadCompanies">bad companies</param>
		public override void LoadCompanies(ref ArrayList aBadCompanies)
        {
            // Resets the inherited current-company marker to -1 before the base overload reloads
            // m_aCompanies, the list that every enumeration and action method below iterates.
            m_CurrentCompany = -1;
			// Delegates to the base overload with two fixed flags; companies that fail to load are
			// collected in aBadCompanies, which the caller passes by reference.
			base.LoadCompanies(ref aBadCompanies, false, true);
        }

		// Requests

		/// <summary>
		/// Enumerates all requests for companies and user specified
		/// </summary>
		/// <param name="xmlResponse">XML response</param>
		/// <param name="Company">Company (empty for all)</param>
		/// <param name="User">User (* for all)</param>
		/// <param name="FailedAlso">Also failed</param>
		/// <param name="SuccessAlso">Also success</param>
		public void EnumRequests(
			ref XmlDocument xmlResponse, 
			string Company, 
			string User,
			bool SuccessAlso, 
			bool FailedAlso)
		{
			// When the request is refused, no Company elements are produced, but the web log is
			// still appended after the block.
			if(WebServiceManager.IsRequestAllowed(true, this))
			{
				// locks
				XmlDocument xmlLocks = EnumLocks();
				// enum in all companys
				foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				{
					// Company filter: an exact, case-sensitive match on the company name, or a
					// null, empty or whitespace Company to take all loaded companies.
					if (Comp.Company == Company || string.IsNullOrWhiteSpace(Company))
					{
                        // A new adapter per company, bound to a fresh connection from that
                        // company; the job lookups below reuse this connection through
                        // daReq.Connection.
                        UP_OnLine_RequestsTableAdapter daReq = new UP_OnLine_RequestsTableAdapter();
                        daReq.Connection = Comp.NewSqlConnection();
						// The table is filled for this company only; rows from different companies
						// never share a table.
						M4GOUPRequest.UP_OnLine_RequestsDataTable table = new M4GOUPRequest.UP_OnLine_RequestsDataTable();
                        // The third argument is true when either SuccessAlso or FailedAlso is set,
                        // so the query may return finished requests; the finer selection between
                        // successful and failed ones is made in code for each row.
                        daReq.Enum(table, User, SuccessAlso || FailedAlso);
						// A company whose query returns no rows gets no element at all; one with
						// rows may still be dropped later if none pass the row filter.
						if (table.Count > 0)
						{
							// element
							XmlElement companyXml = xmlResponse.CreateElement("Company");

							// The company is identified in the output by its display name, the
							// same value matched against the Company argument.
							XmlAttribute companyAtt = xmlResponse.CreateAttribute("name");
							companyAtt.Value = Comp.Company;
							// The company element is built detached and is attached to the
							// document root only after the row loop finds at least one row to
							// show.
							companyXml.Attributes.Append(companyAtt);

							// rows
							bool haveRows = false;
							// For each request row the job definition is looked up first, then the
							// row is filtered, then its attributes and child elements are written.
							foreach (M4GOUPRequest.UP_OnLine_RequestsRow row in table)
							{
								// job row first, to check validity
								M4GOUPRequest.UP_JobsRow jobRow=null;
								// The job lookup runs only when the row names a non-blank job;
								// otherwise jobRow stays null and the Job element below carries
								// just its code.
								if (!row.IsJobNull() && !string.IsNullOrWhiteSpace(row.Job))
								{
                                    // The job adapter shares the request adapter's connection, so
                                    // both queries go to the same company database.
                                    UP_JobsTableAdapter daJob = new UP_JobsTableAdapter();
                                    daJob.Connection = daReq.Connection;
									// Get returns the job rows for the code; only the first one is
									// used.
									M4GOUPRequest.UP_JobsDataTable jobTB = daJob.Get(row.Job);
									// Both an empty result and a null first row leave jobRow null,
									// which skips the job detail block further down.
									if (jobTB.Count > 0 && jobTB[0]!=null)
									{
										// This row supplies the job description, type, filters,
										// settings, process flags and the e-mail targets for the
										// OnFailure and OnSuccess elements.
										jobRow = jobTB[0];
									}
								}
								
								// no request done or done and fail/success is ok, only if request is not being run
								if ((row.IsResponseDoneNull() || row.ResponseDone != "1") ||
									(SuccessAlso && (row.IsResponseFailedNull() || row.ResponseFailed != "1")) ||
									(FailedAlso && (!row.IsResponseFailedNull() && row.ResponseFailed == "1")))
								{
									// Reached when the request is not done, or when SuccessAlso is
									// set and it is done without failing, or when FailedAlso is
									// set and it is done and failed. For example ResponseDone "1",
									// ResponseFailed "1", SuccessAlso true and FailedAlso false:
									// the first clause fails because it is done, the second
									// because it failed, the third because FailedAlso is false, so
									// the row is skipped.
									haveRows = true;

									// element
									XmlElement requestXml = xmlResponse.CreateElement("Request");
									// The request element is added to the company element at once;
									// it reaches the document only if the company element is
									// attached after the loop.
									companyXml.AppendChild(requestXml);

									// login
									XmlAttribute loginAtt = xmlResponse.CreateAttribute("user");
									// The user attribute takes the Login column as stored.
									loginAtt.Value = row.Login;
									requestXml.Attributes.Append(loginAtt);

									// request date
									if(row.RequestDate > DateTime.MinValue)
										if (row.RequestDate.Year >= 1900)
										{
											// The request date is written only when it is later
											// than DateTime.MinValue and its year is 1900 or
											// later, so default or very early dates give no
											// attribute.
											XmlAttribute requestAtt = xmlResponse.CreateAttribute("date");
											// The "s" format with invariant culture yields
											// yyyy-MM-ddTHH:mm:ss with no fractional seconds and
											// no time zone, whatever the server culture is.
											requestAtt.Value = row.RequestDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
											requestXml.Attributes.Append(requestAtt);
										}

									// guid
									XmlAttribute guidAtt = xmlResponse.CreateAttribute("guid");
									// The GUID is written as stored; the lock lookup below
									// upper-cases it before matching.
									guidAtt.Value = row.RequestGUID;
									requestXml.Attributes.Append(guidAtt);

									// run at
									if(!row.IsRunAtDateNull() && row.RunAtDate > DateTime.MinValue)
										if (row.RunAtDate.Year >= 1900)
										{
											// runat follows the same rule as the request date: not
											// null, after MinValue, year 1900 or later, formatted
											// with "s".
											XmlAttribute runatAtt = xmlResponse.CreateAttribute("runat");
											runatAtt.Value = row.RunAtDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
											requestXml.Attributes.Append(runatAtt);
										}

									// idle
									if(!row.IsRunOnIdleTimeNull() && row.RunOnIdleTime == "1")
									{
										// Flag columns hold the string "1" for set; any other
										// value, or null, leaves the attribute out rather than
										// writing False.
										XmlAttribute idleAtt = xmlResponse.CreateAttribute("onidle");
										// Boolean.TrueString is "True", the same text used for
										// every flag attribute in this file.
										idleAtt.Value = Boolean.TrueString;
										requestXml.Attributes.Append(idleAtt);
									}

									// description
									if(!row.IsDescriptionNull() && !string.IsNullOrEmpty(row.Description))
									{
										// The description attribute appears only for a non-null,
										// non-empty column; whitespace-only text is still written.
										XmlAttribute descAtt = xmlResponse.CreateAttribute("description");
										descAtt.Value = row.Description;
										requestXml.Attributes.Append(descAtt);
									}

									// filters
									if(!row.IsFlt_UseDefaultNull() && row.Flt_UseDefault != "1")
									{
										// filters element
										XmlElement filtersXml = xmlResponse.CreateElement("Filters");
										// The request-level Filters element is added only when the
										// row has Flt_UseDefault set to something other than "1";
										// a null column means no Filters element, and the element
										// may stay empty if no individual filter is set.
										requestXml.AppendChild(filtersXml);

										// by view
										if(!row.IsFlt_ViewNameLikeNull() && !string.IsNullOrEmpty(row.Flt_ViewNameLike))
										{
											// viewlike carries the view name pattern stored on the
											// request.
											XmlAttribute viewAtt = xmlResponse.CreateAttribute("viewlike");
											viewAtt.Value = row.Flt_ViewNameLike;
											// Attributes of the same name on one element replace
											// each other, so each filter attribute is written once
											// per element here.
											filtersXml.Attributes.Append(viewAtt);
										}

										// by category
										if(!row.IsFlt_CategoryNull() && row.Flt_Category == "1")
										{
											// filters element
											XmlElement categoryXml = xmlResponse.CreateElement("Category");
											// The Category child appears when the category filter
											// flag is "1", even if neither bound is stored.
											filtersXml.AppendChild(categoryXml);

											// range
											if(!row.IsFlt_FromCategoryNull() && !string.IsNullOrEmpty(row.Flt_FromCategory))
											{
												// from and to are optional and independent; a
												// Category element may carry one, both or neither.
												XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
												fromAtt.Value = row.Flt_FromCategory;
												categoryXml.Attributes.Append(fromAtt);
											}

											// range
											if(!row.IsFlt_ToCategoryNull() && !string.IsNullOrEmpty(row.Flt_ToCategory))
											{
												// The upper category bound is written only when
												// non-empty.
												XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
												toAtt.Value = row.Flt_ToCategory;
												categoryXml.Attributes.Append(toAtt);
											}
										}
										
										// by unique id
										if(!row.IsFlt_UniqueIDNull() && row.Flt_UniqueID == "1")
										{
											// filters element
											XmlElement uniqueXml = xmlResponse.CreateElement("UniqueID");
											// UniqueID follows the same pattern as Category: the
											// element is driven by its flag, its from and to
											// bounds by their own columns.
											filtersXml.AppendChild(uniqueXml);

											// range
											if(!row.IsFlt_FromUniqueIDNull() && !string.IsNullOrEmpty(row.Flt_FromUniqueID))
											{
												// Lower unique-ID bound, written only when
												// non-empty.
												XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
												fromAtt.Value = row.Flt_FromUniqueID;
												uniqueXml.Attributes.Append(fromAtt);
											}

											// range
											if(!row.IsFlt_ToUniqueIDNull() && !string.IsNullOrEmpty(row.Flt_ToUniqueID))
											{
												// Upper unique-ID bound, written only when
												// non-empty.
												XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
												toAtt.Value = row.Flt_ToUniqueID;
												uniqueXml.Attributes.Append(toAtt);
											}
										}

										// by reference
										if(!row.IsFlt_ReferenceLikeNull() && !string.IsNullOrEmpty(row.Flt_ReferenceLike))
										{
											// referencelike sits on the Filters element itself,
											// like viewlike, not in a child element.
											XmlAttribute refAtt = xmlResponse.CreateAttribute("referencelike");
											refAtt.Value = row.Flt_ReferenceLike;
											filtersXml.Attributes.Append(refAtt);
										}
									}

									// settings
									if(!row.IsSet_UseDefaultNull() && row.Set_UseDefault != "1")
									{
										// settings element
										XmlElement setXml = xmlResponse.CreateElement("Settings");
										// Settings mirrors Filters: added only when Set_UseDefault
										// is present and not "1", and possibly without attributes.
										requestXml.AppendChild(setXml);

										// hide existing
										if(!row.IsSet_HideExistingDocumentsNull() && row.Set_HideExistingDocuments == "1")
										{
											// hideexisting, skipexisting, updateexisting,
											// showhidden and continuous are each written only when
											// their column is "1".
											XmlAttribute hideAtt = xmlResponse.CreateAttribute("hideexisting");
											hideAtt.Value = Boolean.TrueString;
											setXml.Attributes.Append(hideAtt);
										}

										// skip existing
										if(!row.IsSet_SkipExistingDocumentsNull() && row.Set_SkipExistingDocuments == "1")
										{
											// skipexisting is written independently of
											// hideexisting and updateexisting; no combination is
											// checked here.
											XmlAttribute skipAtt = xmlResponse.CreateAttribute("skipexisting");
											skipAtt.Value = Boolean.TrueString;
											setXml.Attributes.Append(skipAtt);
										}

										// update existing
										if(!row.IsSet_UpdateExistingDocumentsNull() && row.Set_UpdateExistingDocuments == "1")
										{
											// updateexisting appears only for a stored "1".
											XmlAttribute updateAtt = xmlResponse.CreateAttribute("updateexisting");
											updateAtt.Value = Boolean.TrueString;
											setXml.Attributes.Append(updateAtt);
										}

										// show hidden
										if(!row.IsSet_ShowHiddenDocumentsNull() && row.Set_ShowHiddenDocuments == "1")
										{
											// showhidden appears only for a stored "1".
											XmlAttribute showAtt = xmlResponse.CreateAttribute("showhidden");
											showAtt.Value = Boolean.TrueString;
											setXml.Attributes.Append(showAtt);
										}

										// max records
										if(!row.IsSet_MaxRecordsNull() && row.Set_MaxRecords > 0)
										{
											// A zero, negative or null maximum gives no maxrecords
											// attribute; NewRequest stores 0 when defaults are
											// used, so such requests show none.
											XmlAttribute maxAtt = xmlResponse.CreateAttribute("maxrecords");
											// Invariant formatting keeps the number free of
											// culture-specific group separators.
											maxAtt.Value = row.Set_MaxRecords.ToString(NumberFormatInfo.InvariantInfo);
											setXml.Attributes.Append(maxAtt);
										}

										// continuous
										if(!row.IsSet_ContinuousRunNull() && row.Set_ContinuousRun == "1")
										{
											// continuous appears only for a stored "1".
											XmlAttribute contnAtt = xmlResponse.CreateAttribute("continuous");
											contnAtt.Value = Boolean.TrueString;
											setXml.Attributes.Append(contnAtt);
										}
									}

									// Job Parameters
									if(!row.IsParametersNull() && !string.IsNullOrEmpty(row.Parameters))
									{
										// job element
										XmlElement paramXml = xmlResponse.CreateElement("Parameters");
										// InnerText stores the parameters as escaped text, so
										// markup inside the column is returned as characters and
										// not parsed into XML nodes.
										paramXml.InnerText = row.Parameters;
										// Request-level parameters go under the request element,
										// separate from the job's own Parameters element written
										// further down.
										requestXml.AppendChild(paramXml);
									}

									// job element
									XmlElement jobXml = xmlResponse.CreateElement("Job");
									// A Job element is added for every listed request, with or
									// without a found job definition.
									requestXml.AppendChild(jobXml);

									// code
									XmlAttribute codeAtt = xmlResponse.CreateAttribute("code");
									// The code comes from the request row, not the job row, so it
									// is present even when the lookup found nothing.
									codeAtt.Value = row.Job;
									jobXml.Attributes.Append(codeAtt);

									// have job data .. (we only need the definition)
									if (jobRow != null)
									{
										// description
										if (!jobRow.IsDescriptionNull() 
											&& !string.IsNullOrEmpty(jobRow.Description))
										{
											// The job block repeats the layout that EnumJobs
											// produces for a job, nested here under the request.
											XmlAttribute descAtt = xmlResponse.CreateAttribute("description");
											descAtt.Value = jobRow.Description;
											jobXml.Attributes.Append(descAtt);
										}
										
										// type
										XmlAttribute typeAtt = xmlResponse.CreateAttribute("type");
										// RequestType is written unconditionally as an invariant
										// number, with no null check on the job row.
										typeAtt.Value = jobRow.RequestType.ToString(NumberFormatInfo.InvariantInfo);
										jobXml.Attributes.Append(typeAtt);

										// interactive
										if(!jobRow.IsInteractiveNull() && jobRow.Interactive == "1")
										{
											// interactive appears only when the job's Interactive
											// column is "1".
											XmlAttribute interAtt = xmlResponse.CreateAttribute("interactive");
											interAtt.Value = Boolean.TrueString;
											jobXml.Attributes.Append(interAtt);
										}

										// from
										if(!jobRow.IsFromSourceNull() && !string.IsNullOrEmpty(jobRow.FromSource))
										{
											// fromsource, tosource, fromdestination, todestination
											// and object are each copied only when non-empty.
											XmlAttribute fromAtt = xmlResponse.CreateAttribute("fromsource");
											fromAtt.Value = jobRow.FromSource;
											jobXml.Attributes.Append(fromAtt);
										}
										// tosource is written independently of fromsource.
										if(!jobRow.IsToSourceNull() && !string.IsNullOrEmpty(jobRow.ToSource))
										{
											// Upper source bound from the job definition.
											XmlAttribute toAtt = xmlResponse.CreateAttribute("tosource");
											toAtt.Value = jobRow.ToSource;
											jobXml.Attributes.Append(toAtt);
										}
										// fromdestination is written independently of the source
										// range.
										if(!jobRow.IsFromDestinationNull() && !string.IsNullOrEmpty(jobRow.FromDestination))
										{
											// Lower destination bound from the job definition.
											XmlAttribute fromAtt = xmlResponse.CreateAttribute("fromdestination");
											fromAtt.Value = jobRow.FromDestination;
											jobXml.Attributes.Append(fromAtt);
										}
										// todestination is written independently of
										// fromdestination.
										if(!jobRow.IsToDestinationNull() && !string.IsNullOrEmpty(jobRow.ToDestination))
										{
											// Upper destination bound from the job definition.
											XmlAttribute toAtt = xmlResponse.CreateAttribute("todestination");
											toAtt.Value = jobRow.ToDestination;
											jobXml.Attributes.Append(toAtt);
										}
										// object is written only when the job names one.
										if(!jobRow.IsObjectNull() && !string.IsNullOrEmpty(jobRow.Object))
										{
											// The object attribute copies the job column without
											// change.
											XmlAttribute objAtt = xmlResponse.CreateAttribute("object");
											objAtt.Value = jobRow.Object;
											jobXml.Attributes.Append(objAtt);
										}

										// filters
										if(!jobRow.IsFlt_UseDefaultNull() && jobRow.Flt_UseDefault != "1")
										{
											// filters element
											XmlElement filtersXml = xmlResponse.CreateElement("Filters");
											// Job-level filters use the job's own Flt_ columns and
											// sit under the Job element, apart from the
											// request-level Filters element.
											jobXml.AppendChild(filtersXml);

											// by view
											if(!jobRow.IsFlt_ViewNameLikeNull() && !string.IsNullOrEmpty(jobRow.Flt_ViewNameLike))
											{
												// viewlike on the job's Filters element, taken from
												// the job row.
												XmlAttribute viewAtt = xmlResponse.CreateAttribute("viewlike");
												viewAtt.Value = jobRow.Flt_ViewNameLike;
												filtersXml.Attributes.Append(viewAtt);
											}

											// by category
											if(!jobRow.IsFlt_CategoryNull() && jobRow.Flt_Category == "1")
											{
												// filters element
												XmlElement categoryXml = xmlResponse.CreateElement("Category");
												// The job's Category element appears for a "1" flag
												// even with no bounds stored.
												filtersXml.AppendChild(categoryXml);

												// range
												if(!jobRow.IsFlt_FromCategoryNull() && !string.IsNullOrEmpty(jobRow.Flt_FromCategory))
												{
													// Lower category bound from the job row.
													XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
													fromAtt.Value = jobRow.Flt_FromCategory;
													categoryXml.Attributes.Append(fromAtt);
												}

												// range
												if(!jobRow.IsFlt_ToCategoryNull() && !string.IsNullOrEmpty(jobRow.Flt_ToCategory))
												{
													// Upper category bound from the job row.
													XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
													toAtt.Value = jobRow.Flt_ToCategory;
													categoryXml.Attributes.Append(toAtt);
												}
											}
											
											// by unique id
											if(!jobRow.IsFlt_UniqueIDNull() && jobRow.Flt_UniqueID == "1")
											{
												// filters element
												XmlElement uniqueXml = xmlResponse.CreateElement("UniqueID");
												// The job's UniqueID element follows its flag;
												// bounds are optional.
												filtersXml.AppendChild(uniqueXml);

												// range
												if(!jobRow.IsFlt_FromUniqueIDNull() && !string.IsNullOrEmpty(jobRow.Flt_FromUniqueID))
												{
													// Lower unique-ID bound from the job row.
													XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
													fromAtt.Value = jobRow.Flt_FromUniqueID;
													uniqueXml.Attributes.Append(fromAtt);
												}

												// range
												if(!jobRow.IsFlt_ToUniqueIDNull() && !string.IsNullOrEmpty(jobRow.Flt_ToUniqueID))
												{
													// Upper unique-ID bound from the job row.
													XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
													toAtt.Value = jobRow.Flt_ToUniqueID;
													uniqueXml.Attributes.Append(toAtt);
												}
											}

											// by reference
											if(!jobRow.IsFlt_ReferenceLikeNull() && !string.IsNullOrEmpty(jobRow.Flt_ReferenceLike))
											{
												// referencelike on the job's Filters element.
												XmlAttribute refAtt = xmlResponse.CreateAttribute("referencelike");
												refAtt.Value = jobRow.Flt_ReferenceLike;
												filtersXml.Attributes.Append(refAtt);
											}
										}

										// settings
										if(!jobRow.IsSet_UseDefaultNull() && jobRow.Set_UseDefault != "1")
										{
											// settings element
											XmlElement setXml = xmlResponse.CreateElement("Settings");
											// Job-level Settings, added when the job's
											// Set_UseDefault is present and not "1".
											jobXml.AppendChild(setXml);

											// hide existing
											if(!jobRow.IsSet_HideExistingDocumentsNull() && jobRow.Set_HideExistingDocuments == "1")
											{
												// hideexisting from the job row.
												XmlAttribute hideAtt = xmlResponse.CreateAttribute("hideexisting");
												hideAtt.Value = Boolean.TrueString;
												setXml.Attributes.Append(hideAtt);
											}

											// skip existing
											if(!jobRow.IsSet_SkipExistingDocumentsNull() && jobRow.Set_SkipExistingDocuments == "1")
											{
												// skipexisting from the job row.
												XmlAttribute skipAtt = xmlResponse.CreateAttribute("skipexisting");
												skipAtt.Value = Boolean.TrueString;
												setXml.Attributes.Append(skipAtt);
											}

											// update existing
											if(!jobRow.IsSet_UpdateExistingDocumentsNull() && jobRow.Set_UpdateExistingDocuments == "1")
											{
												// updateexisting from the job row.
												XmlAttribute updateAtt = xmlResponse.CreateAttribute("updateexisting");
												updateAtt.Value = Boolean.TrueString;
												setXml.Attributes.Append(updateAtt);
											}

											// show hidden
											if(!jobRow.IsSet_ShowHiddenDocumentsNull() && jobRow.Set_ShowHiddenDocuments == "1")
											{
												// showhidden from the job row.
												XmlAttribute showAtt = xmlResponse.CreateAttribute("showhidden");
												showAtt.Value = Boolean.TrueString;
												setXml.Attributes.Append(showAtt);
											}

											// max records
											if(!jobRow.IsSet_MaxRecordsNull() && jobRow.Set_MaxRecords > 0)
											{
												// Only a positive job maximum is written, formatted
												// with invariant digits.
												XmlAttribute maxAtt = xmlResponse.CreateAttribute("maxrecords");
												maxAtt.Value = jobRow.Set_MaxRecords.ToString(NumberFormatInfo.InvariantInfo);
												setXml.Attributes.Append(maxAtt);
											}

											// continuous
											if(!jobRow.IsSet_ContinuousRunNull() && jobRow.Set_ContinuousRun == "1")
											{
												// continuous from the job row.
												XmlAttribute contnAtt = xmlResponse.CreateAttribute("continuous");
												contnAtt.Value = Boolean.TrueString;
												setXml.Attributes.Append(contnAtt);
											}
										}

										// Job Parameters
										if(!jobRow.IsParametersNull() && !string.IsNullOrEmpty(jobRow.Parameters))
										{
											// job element
											XmlElement paramXml = xmlResponse.CreateElement("Parameters");
											// Job parameters are escaped text, like the request
											// parameters above.
											paramXml.InnerText = jobRow.Parameters;
											jobXml.AppendChild(paramXml);
										}

										// process
										if(!jobRow.IsOkWhenNoRecordsNull() && jobRow.OkWhenNoRecords == "1")
										{
											// oknorecords, oknoerrors, failonfile and
											// failonfilemiss are process flags copied only when
											// their job column is "1".
											XmlAttribute processAtt = xmlResponse.CreateAttribute("oknorecords");
											processAtt.Value = Boolean.TrueString;
											jobXml.Attributes.Append(processAtt);
										}
										if(!jobRow.IsOkWhenNoErrorsNull() && jobRow.OkWhenNoErrors == "1")
										{
											// oknoerrors from the job row.
											XmlAttribute processAtt = xmlResponse.CreateAttribute("oknoerrors");
											processAtt.Value = Boolean.TrueString;
											jobXml.Attributes.Append(processAtt);
										}
										if(!jobRow.IsFailOnFileNull() && jobRow.FailOnFile == "1")
										{
											// failonfile from the job row.
											XmlAttribute processAtt = xmlResponse.CreateAttribute("failonfile");
											processAtt.Value = Boolean.TrueString;
											jobXml.Attributes.Append(processAtt);
										}
										if(!jobRow.IsFailOnFileMissNull() && jobRow.FailOnFileMiss == "1")
										{
											// failonfilemiss from the job row.
											XmlAttribute processAtt = xmlResponse.CreateAttribute("failonfilemiss");
											processAtt.Value = Boolean.TrueString;
											jobXml.Attributes.Append(processAtt);
										}

										// failure node
										bool failHasAtts = false;
										// OnFailure is built detached and attached only if at
										// least one attribute was set, tracked through
										// failHasAtts.
										XmlElement failedXml = xmlResponse.CreateElement("OnFailure");
										// The follow-up task and step come from the request row,
										// while the e-mail targets below come from the job row, so
										// one element mixes both sources.
										if(!row.IsJobFailTaskNull() && !string.IsNullOrEmpty(row.JobFailTask))
										{
											// Marks the element as worth attaching.
											failHasAtts = true;
											
											XmlAttribute failedTaskAtt = xmlResponse.CreateAttribute("task");
											failedTaskAtt.Value = row.JobFailTask;
											failedXml.Attributes.Append(failedTaskAtt);

											XmlAttribute failedStepAtt = xmlResponse.CreateAttribute("step");
											// The step is written with the task, without its own
											// null check, whenever a fail task name is present.
											failedStepAtt.Value = row.JobFailTaskStep.ToString(NumberFormatInfo.InvariantInfo);
											failedXml.Attributes.Append(failedStepAtt);
										}
										// Failure e-mail recipients are taken from the job
										// definition.
										if(!jobRow.IsOnFailEMailToNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailTo))
										{
											// Any one recipient is enough to attach the element.
											failHasAtts = true;

											XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailto");
											failedMailToAtt.Value = jobRow.OnFailEMailTo;
											failedXml.Attributes.Append(failedMailToAtt);
										}
										// The CC list follows the same rule as the To list.
										if(!jobRow.IsOnFailEMailCCNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailCC))
										{
											failHasAtts = true;

											XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailcc");
											failedMailToAtt.Value = jobRow.OnFailEMailCC;
											failedXml.Attributes.Append(failedMailToAtt);
										}
										// The BCC list follows the same rule.
										if(!jobRow.IsOnFailEMailBCCNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailBCC))
										{
											failHasAtts = true;

											XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailbcc");
											failedMailToAtt.Value = jobRow.OnFailEMailBCC;
											failedXml.Attributes.Append(failedMailToAtt);
										}
										// With no task and no recipients the element is discarded,
										// so clients never see an empty OnFailure.
										if (failHasAtts)
										{
											jobXml.AppendChild(failedXml);
										}

										// success node
										bool sccHasAtts = false;
										// OnSuccess mirrors OnFailure: the task and step from the
										// request row, recipients from the job row, attached only
										// when something was set.
										XmlElement succesXml = xmlResponse.CreateElement("OnSuccess");
										// The success task is written together with its step
										// number.
										if(!row.IsJobSuccessTaskNull() && !string.IsNullOrEmpty(row.JobSuccessTask))
										{
											sccHasAtts = true;

											XmlAttribute succesTaskAtt = xmlResponse.CreateAttribute("task");
											succesTaskAtt.Value = row.JobSuccessTask;
											succesXml.Attributes.Append(succesTaskAtt);

											XmlAttribute succesStepAtt = xmlResponse.CreateAttribute("step");
											// The success step is formatted with invariant digits.
											succesStepAtt.Value = row.JobSuccessTaskStep.ToString(NumberFormatInfo.InvariantInfo);
											succesXml.Attributes.Append(succesStepAtt);
										}
										// Success e-mail To list from the job row.
										if(!jobRow.IsOnSuccessEMailToNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailTo))
										{
											sccHasAtts = true;

											XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailto");
											succesMailToAtt.Value = jobRow.OnSuccessEMailTo;
											succesXml.Attributes.Append(succesMailToAtt);
										}
										// Success CC list.
										if(!jobRow.IsOnSuccessEMailCCNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailCC))
										{
											sccHasAtts = true;

											XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailcc");
											succesMailToAtt.Value = jobRow.OnSuccessEMailCC;
											succesXml.Attributes.Append(succesMailToAtt);
										}
										// Success BCC list.
										if(!jobRow.IsOnSuccessEMailBCCNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailBCC))
										{
											sccHasAtts = true;

											XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailbcc");
											succesMailToAtt.Value = jobRow.OnSuccessEMailBCC;
											succesXml.Attributes.Append(succesMailToAtt);
										}
										// An OnSuccess element with no attributes is never
										// attached.
										if (sccHasAtts)
										{
											jobXml.AppendChild(succesXml);
										}
									}

									// response
									if(!row.IsResponseDoneNull() && row.ResponseDone == "1")
									{
										// response element
										XmlElement respXml = xmlResponse.CreateElement("Response");
										// A Response element is added only for finished requests;
										// open requests instead get their lock, if any, in the
										// else branch.
										requestXml.AppendChild(respXml);

										// failed
										if(!row.IsResponseFailedNull() && row.ResponseFailed == "1")
										{
											// failed appears only for a stored "1"; a successful
											// response simply lacks it.
											XmlAttribute failedAtt = xmlResponse.CreateAttribute("failed");
											failedAtt.Value = Boolean.TrueString;
											respXml.Attributes.Append(failedAtt);
										}

										// date
										if(!row.IsResponseDateNull() && row.ResponseDate > DateTime.MinValue)
											if (row.ResponseDate.Year >= 1900)
											{
												// The response date follows the same MinValue and
												// year-1900 rule as the other dates.
												XmlAttribute dateAtt = xmlResponse.CreateAttribute("date");
												dateAtt.Value = row.ResponseDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
												respXml.Attributes.Append(dateAtt);
											}

										// message
										if(!row.IsResponseMessageNull() && !string.IsNullOrEmpty(row.ResponseMessage))
										{
											// The response message is copied as an attribute
											// value, so it is escaped when the document is
											// written.
											XmlAttribute messageAtt = xmlResponse.CreateAttribute("message");
											messageAtt.Value = row.ResponseMessage;
											respXml.Attributes.Append(messageAtt);
										}

										// record
										if(!row.IsResponseRecordCountNull() && row.ResponseRecordCount > 0)
										{
											// record, recordKO and recordOK are written only when
											// positive, so a zero count and a null count look the
											// same to the client.
											XmlAttribute recordAtt = xmlResponse.CreateAttribute("record");
											recordAtt.Value = row.ResponseRecordCount.ToString(NumberFormatInfo.InvariantInfo);
											respXml.Attributes.Append(recordAtt);
										}

										// recordKO
										if(!row.IsResponseBadRecordNull() && row.ResponseBadRecord > 0)
										{
											// recordKO carries the bad-record count.
											XmlAttribute recordKOAtt = xmlResponse.CreateAttribute("recordKO");
											recordKOAtt.Value = row.ResponseBadRecord.ToString(NumberFormatInfo.InvariantInfo);
											respXml.Attributes.Append(recordKOAtt);
										}

										// recordOK
										if(!row.IsResponseDoneRecordNull() && row.ResponseDoneRecord > 0)
										{
											// recordOK carries the done-record count.
											XmlAttribute recordOKAtt = xmlResponse.CreateAttribute("recordOK");
											recordOKAtt.Value = row.ResponseDoneRecord.ToString(NumberFormatInfo.InvariantInfo);
											respXml.Attributes.Append(recordOKAtt);
										}

										// log
										if(!row.IsResponseLogFileNull() && !string.IsNullOrEmpty(row.ResponseLogFile))
										{
											// log carries the log file path that GetRequestLog
											// later loads.
											XmlAttribute logAtt = xmlResponse.CreateAttribute("log");
											logAtt.Value = row.ResponseLogFile;
											respXml.Attributes.Append(logAtt);
										}

										// log errors
										if(!row.IsResponseLogErrorsNull() && row.ResponseLogErrors > 0)
										{
											// logErrors, logWarnings and logMessages follow the
											// positive-only rule of the record counters.
											XmlAttribute logAtt = xmlResponse.CreateAttribute("logErrors");
											logAtt.Value = row.ResponseLogErrors.ToString(NumberFormatInfo.InvariantInfo);
											respXml.Attributes.Append(logAtt);
										}
										
										// log warnings
										if(!row.IsResponseLogWarningsNull() && row.ResponseLogWarnings > 0)
										{
											// Warning count from the response.
											XmlAttribute logAtt = xmlResponse.CreateAttribute("logWarnings");
											logAtt.Value = row.ResponseLogWarnings.ToString(NumberFormatInfo.InvariantInfo);
											respXml.Attributes.Append(logAtt);
										}

										// log messages
										if(!row.IsResponseLogMessagesNull() && row.ResponseLogMessages > 0)
										{
											// Message count from the response.
											XmlAttribute logAtt = xmlResponse.CreateAttribute("logMessages");
											logAtt.Value = row.ResponseLogMessages.ToString(NumberFormatInfo.InvariantInfo);
											respXml.Attributes.Append(logAtt);
										}
									}
									else
									{
										// include only lock that apply for this request
										if (xmlLocks != null)
										{
											// Builds the key the lock document uses: the
											// upper-cased GUID, a colon, then the request date in
											// "s" format. A GUID "ab12" with a request date gives
											// "AB12:" followed by yyyy-MM-ddTHH:mm:ss, so a lock
											// key with different case or with fractional seconds
											// would not match.
											string sLockKey = row.RequestGUID.ToUpper() + ":" + row.RequestDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
											
											// Selects the lock by company database name, by the
											// name of the DataTable holding the row and by the
											// key; only the first match is used.
											XmlNode xmlLock = xmlLocks.SelectSingleNode(
                                                "/Companies/Company[@companyDBName='" + Comp.DBName + 
                                                "']/Table[@name='" + row.Table.TableName +
                                                "']/Lock[@lockkey='" + sLockKey + "']");
											// ImportNode with deep set copies the lock into
											// xmlResponse; appending a node owned by the lock
											// document directly would throw, because a node can
											// only be inserted into its own document.
											if (xmlLock != null)
										        requestXml.AppendChild(xmlResponse.ImportNode(xmlLock, true));
										}
									}
								}
							}
					
							// add only companies with any row
							if (haveRows)
							{
								// append element
								xmlResponse.DocumentElement.AppendChild(companyXml);
							}
						}
					}
				}

				// report
				ReportInformation(UPRequest.Properties.Resources.ResourceManager.GetString("requestEnum"), 276, true);
			}

			// add log xml
			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Enumerates all jobs for companies and job specified
		/// </summary>
		/// <param name="xmlResponse">XML response</param>
		/// <param name="Company">Company (empty for all)</param>
		/// <param name="Job">Job (* for all)</param>
		public void EnumJobs(
			ref XmlDocument xmlResponse, 
			string Company, 
			string Job)
		{
			// A refused request adds no Company elements, but the web log is still appended.
			if(WebServiceManager.IsRequestAllowed(true, this))
			{
				// enum in all companys
				foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				{
					// Same company filter as EnumRequests: exact name, or blank for all companies.
					if (Comp.Company == Company || string.IsNullOrWhiteSpace(Company))
					{
                        // A new adapter and connection for each matching company.
                        UP_JobsTableAdapter daJob = new UP_JobsTableAdapter();
                        daJob.Connection = Comp.NewSqlConnection();
						M4GOUPRequest.UP_JobsDataTable table = new M4GOUPRequest.UP_JobsDataTable();
						// The Job argument is passed straight to the adapter's Enum query, which
						// decides the matching rule.
						daJob.Enum(table, Job);
						// Every returned job row produces a Job element, so a company element is
						// attached whenever the query returns rows, with no extra check.
						if (table.Count > 0)
						{
							// element
							XmlElement companyXml = xmlResponse.CreateElement("Company");

							// The company is named by its display name.
							XmlAttribute companyAtt = xmlResponse.CreateAttribute("name");
							companyAtt.Value = Comp.Company;
							companyXml.Attributes.Append(companyAtt);

							// job rows
							foreach (M4GOUPRequest.UP_JobsRow jobRow in table)
							{
								// element
								XmlElement jobXml = xmlResponse.CreateElement("Job");
								// Each job element is attached to the company element before its
								// attributes are filled in.
								companyXml.AppendChild(jobXml);

								// code
								XmlAttribute codeAtt = xmlResponse.CreateAttribute("code");
								// The code comes from the job row's Code column.
								codeAtt.Value = jobRow.Code;
								jobXml.Attributes.Append(codeAtt);
									
								// description
								if (!jobRow.IsDescriptionNull() 
									&& !string.IsNullOrEmpty(jobRow.Description))
								{
									// description is copied only when non-empty.
									XmlAttribute descAtt = xmlResponse.CreateAttribute("description");
									descAtt.Value = jobRow.Description;
									jobXml.Attributes.Append(descAtt);
								}
										
								// type
								XmlAttribute typeAtt = xmlResponse.CreateAttribute("type");
								// type is written unconditionally as an invariant number.
								typeAtt.Value = jobRow.RequestType.ToString(NumberFormatInfo.InvariantInfo);
								jobXml.Attributes.Append(typeAtt);

								// interactive
								if(!jobRow.IsInteractiveNull() && jobRow.Interactive == "1")
								{
									// interactive only for a stored "1".
									XmlAttribute interAtt = xmlResponse.CreateAttribute("interactive");
									interAtt.Value = Boolean.TrueString;
									jobXml.Attributes.Append(interAtt);
								}

								// from
								if(!jobRow.IsFromSourceNull() && !string.IsNullOrEmpty(jobRow.FromSource))
								{
									// Source and destination bounds and the object are each copied
									// only when non-empty.
									XmlAttribute fromAtt = xmlResponse.CreateAttribute("fromsource");
									fromAtt.Value = jobRow.FromSource;
									jobXml.Attributes.Append(fromAtt);
								}
								// tosource, independent of fromsource.
								if(!jobRow.IsToSourceNull() && !string.IsNullOrEmpty(jobRow.ToSource))
								{
									XmlAttribute toAtt = xmlResponse.CreateAttribute("tosource");
									toAtt.Value = jobRow.ToSource;
									jobXml.Attributes.Append(toAtt);
								}
								// fromdestination from the job row.
								if(!jobRow.IsFromDestinationNull() && !string.IsNullOrEmpty(jobRow.FromDestination))
								{
									XmlAttribute fromAtt = xmlResponse.CreateAttribute("fromdestination");
									fromAtt.Value = jobRow.FromDestination;
									jobXml.Attributes.Append(fromAtt);
								}
								// todestination from the job row.
								if(!jobRow.IsToDestinationNull() && !string.IsNullOrEmpty(jobRow.ToDestination))
								{
									XmlAttribute toAtt = xmlResponse.CreateAttribute("todestination");
									toAtt.Value = jobRow.ToDestination;
									jobXml.Attributes.Append(toAtt);
								}
								// object from the job row.
								if(!jobRow.IsObjectNull() && !string.IsNullOrEmpty(jobRow.Object))
								{
									XmlAttribute objAtt = xmlResponse.CreateAttribute("object");
									objAtt.Value = jobRow.Object;
									jobXml.Attributes.Append(objAtt);
								}

								// filters
								if(!jobRow.IsFlt_UseDefaultNull() && jobRow.Flt_UseDefault != "1")
								{
									// filters element
									XmlElement filtersXml = xmlResponse.CreateElement("Filters");
									// Filters appear only when Flt_UseDefault is present and not
									// "1".
									jobXml.AppendChild(filtersXml);

									// by view
									if(!jobRow.IsFlt_ViewNameLikeNull() && !string.IsNullOrEmpty(jobRow.Flt_ViewNameLike))
									{
										// viewlike pattern for the job.
										XmlAttribute viewAtt = xmlResponse.CreateAttribute("viewlike");
										viewAtt.Value = jobRow.Flt_ViewNameLike;
										filtersXml.Attributes.Append(viewAtt);
									}

									// by category
									if(!jobRow.IsFlt_CategoryNull() && jobRow.Flt_Category == "1")
									{
										// filters element
										XmlElement categoryXml = xmlResponse.CreateElement("Category");
										// Category appears for a "1" flag even without bounds.
										filtersXml.AppendChild(categoryXml);

										// range
										if(!jobRow.IsFlt_FromCategoryNull() && !string.IsNullOrEmpty(jobRow.Flt_FromCategory))
										{
											// Lower category bound.
											XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
											fromAtt.Value = jobRow.Flt_FromCategory;
											categoryXml.Attributes.Append(fromAtt);
										}

										// range
										if(!jobRow.IsFlt_ToCategoryNull() && !string.IsNullOrEmpty(jobRow.Flt_ToCategory))
										{
											// Upper category bound.
											XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
											toAtt.Value = jobRow.Flt_ToCategory;
											categoryXml.Attributes.Append(toAtt);
										}
									}
											
									// by unique id
									if(!jobRow.IsFlt_UniqueIDNull() && jobRow.Flt_UniqueID == "1")
									{
										// filters element
										XmlElement uniqueXml = xmlResponse.CreateElement("UniqueID");
										// UniqueID appears for a "1" flag even without bounds.
										filtersXml.AppendChild(uniqueXml);

										// range
										if(!jobRow.IsFlt_FromUniqueIDNull() && !string.IsNullOrEmpty(jobRow.Flt_FromUniqueID))
										{
											// Lower unique-ID bound.
											XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
											fromAtt.Value = jobRow.Flt_FromUniqueID;
											uniqueXml.Attributes.Append(fromAtt);
										}

										// range
										if(!jobRow.IsFlt_ToUniqueIDNull() && !string.IsNullOrEmpty(jobRow.Flt_ToUniqueID))
										{
											// Upper unique-ID bound.
											XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
											toAtt.Value = jobRow.Flt_ToUniqueID;
											uniqueXml.Attributes.Append(toAtt);
										}
									}

									// by reference
									if(!jobRow.IsFlt_ReferenceLikeNull() && !string.IsNullOrEmpty(jobRow.Flt_ReferenceLike))
									{
										// referencelike sits on Filters itself.
										XmlAttribute refAtt = xmlResponse.CreateAttribute("referencelike");
										refAtt.Value = jobRow.Flt_ReferenceLike;
										filtersXml.Attributes.Append(refAtt);
									}
								}

								// settings
								if(!jobRow.IsSet_UseDefaultNull() && jobRow.Set_UseDefault != "1")
								{
									// settings element
									XmlElement setXml = xmlResponse.CreateElement("Settings");
									// Settings appear only when Set_UseDefault is present and not
									// "1".
									jobXml.AppendChild(setXml);

									// hide existing
									if(!jobRow.IsSet_HideExistingDocumentsNull() && jobRow.Set_HideExistingDocuments == "1")
									{
										// hideexisting for a stored "1".
										XmlAttribute hideAtt = xmlResponse.CreateAttribute("hideexisting");
										hideAtt.Value = Boolean.TrueString;
										setXml.Attributes.Append(hideAtt);
									}

									// skip existing
									if(!jobRow.IsSet_SkipExistingDocumentsNull() && jobRow.Set_SkipExistingDocuments == "1")
									{
										// skipexisting for a stored "1".
										XmlAttribute skipAtt = xmlResponse.CreateAttribute("skipexisting");
										skipAtt.Value = Boolean.TrueString;
										setXml.Attributes.Append(skipAtt);
									}

									// update existing
									if(!jobRow.IsSet_UpdateExistingDocumentsNull() && jobRow.Set_UpdateExistingDocuments == "1")
									{
										// updateexisting for a stored "1".
										XmlAttribute updateAtt = xmlResponse.CreateAttribute("updateexisting");
										updateAtt.Value = Boolean.TrueString;
										setXml.Attributes.Append(updateAtt);
									}

									// show hidden
									if(!jobRow.IsSet_ShowHiddenDocumentsNull() && jobRow.Set_ShowHiddenDocuments == "1")
									{
										// showhidden for a stored "1".
										XmlAttribute showAtt = xmlResponse.CreateAttribute("showhidden");
										showAtt.Value = Boolean.TrueString;
										setXml.Attributes.Append(showAtt);
									}

									// max records
									if(!jobRow.IsSet_MaxRecordsNull() && jobRow.Set_MaxRecords > 0)
									{
										// Only a positive maximum is written.
										XmlAttribute maxAtt = xmlResponse.CreateAttribute("maxrecords");
										maxAtt.Value = jobRow.Set_MaxRecords.ToString(NumberFormatInfo.InvariantInfo);
										setXml.Attributes.Append(maxAtt);
									}

									// continuous
									if(!jobRow.IsSet_ContinuousRunNull() && jobRow.Set_ContinuousRun == "1")
									{
										// continuous for a stored "1".
										XmlAttribute contnAtt = xmlResponse.CreateAttribute("continuous");
										contnAtt.Value = Boolean.TrueString;
										setXml.Attributes.Append(contnAtt);
									}
								}

								// Job Parameters
								if(!jobRow.IsParametersNull() && !string.IsNullOrEmpty(jobRow.Parameters))
								{
									// job element
									XmlElement paramXml = xmlResponse.CreateElement("Parameters");
									// Parameters are stored as escaped text content.
									paramXml.InnerText = jobRow.Parameters;
									jobXml.AppendChild(paramXml);
								}
										
								// process
								if(!jobRow.IsOkWhenNoRecordsNull() && jobRow.OkWhenNoRecords == "1")
								{
									// Process flag oknorecords for a stored "1".
									XmlAttribute processAtt = xmlResponse.CreateAttribute("oknorecords");
									processAtt.Value = Boolean.TrueString;
									jobXml.Attributes.Append(processAtt);
								}
								if(!jobRow.IsOkWhenNoErrorsNull() && jobRow.OkWhenNoErrors == "1")
								{
									// Process flag oknoerrors.
									XmlAttribute processAtt = xmlResponse.CreateAttribute("oknoerrors");
									processAtt.Value = Boolean.TrueString;
									jobXml.Attributes.Append(processAtt);
								}
								if(!jobRow.IsFailOnFileNull() && jobRow.FailOnFile == "1")
								{
									// Process flag failonfile.
									XmlAttribute processAtt = xmlResponse.CreateAttribute("failonfile");
									processAtt.Value = Boolean.TrueString;
									jobXml.Attributes.Append(processAtt);
								}
								if(!jobRow.IsFailOnFileMissNull() && jobRow.FailOnFileMiss == "1")
								{
									// Process flag failonfilemiss.
									XmlAttribute processAtt = xmlResponse.CreateAttribute("failonfilemiss");
									processAtt.Value = Boolean.TrueString;
									jobXml.Attributes.Append(processAtt);
								}

								// failure node
								XmlElement failedXml = xmlResponse.CreateElement("OnFailure");
								if(!jobRow.IsOnFailEMailToNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailTo))
								{
									// Failure To list.
									XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailto");
									failedMailToAtt.Value = jobRow.OnFailEMailTo;
									failedXml.Attributes.Append(failedMailToAtt);
								}
								if(!jobRow.IsOnFailEMailCCNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailCC))
								{
									// Failure CC list.
									XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailcc");
									failedMailToAtt.Value = jobRow.OnFailEMailCC;
									failedXml.Attributes.Append(failedMailToAtt);
								}
								if(!jobRow.IsOnFailEMailBCCNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailBCC))
								{
									// Failure BCC list.
									XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailbcc");
									failedMailToAtt.Value = jobRow.OnFailEMailBCC;
									failedXml.Attributes.Append(failedMailToAtt);
								}
								// With no recipients the element is not attached.
								if (failedXml.HasAttributes)
								{
									jobXml.AppendChild(failedXml);
								}

								// success node
								XmlElement succesXml = xmlResponse.CreateElement("OnSuccess");
								if(!jobRow.IsOnSuccessEMailToNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailTo))
								{
									// Success To list.
									XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailto");
									succesMailToAtt.Value = jobRow.OnSuccessEMailTo;
									succesXml.Attributes.Append(succesMailToAtt);
								}
								if(!jobRow.IsOnSuccessEMailCCNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailCC))
								{
									// Success CC list.
									XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailcc");
									succesMailToAtt.Value = jobRow.OnSuccessEMailCC;
									succesXml.Attributes.Append(succesMailToAtt);
								}
								if(!jobRow.IsOnSuccessEMailBCCNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailBCC))
								{
									// Success BCC list.
									XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailbcc");
									succesMailToAtt.Value = jobRow.OnSuccessEMailBCC;
									succesXml.Attributes.Append(succesMailToAtt);
								}
								// An OnSuccess element without recipients is discarded.
								if (succesXml.HasAttributes)
								{
									jobXml.AppendChild(succesXml);
								}
							}

							// append element
							xmlResponse.DocumentElement.AppendChild(companyXml);
						}
					}
				}
						
				// report
				ReportInformation(UPRequest.Properties.Resources.ResourceManager.GetString("jobEnum"), 278, true);
			}

			// add log xml
			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Enumerates all tasks for companies and user specified
		/// </summary>
		/// <param name="xmlResponse">XML response</param>
		/// <param name="Company">Company (empty for all)</param>
		/// <param name="User">User (* for all)</param>
		public void EnumTasks(
			ref XmlDocument xmlResponse, 
			string Company, 
			string User)
		{
			// A refused request yields only the appended web log.
			if(WebServiceManager.IsRequestAllowed(true, this))
			{
				// enum in all companys
				foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				{
					// Exact company name match, or blank for all companies.
					if (Comp.Company == Company || string.IsNullOrWhiteSpace(Company))
					{
                        // The task adapter's connection is reused below for the steps and the job
                        // lookups of this company.
                        UP_TasksTableAdapter daTask = new UP_TasksTableAdapter();
                        daTask.Connection = Comp.NewSqlConnection();
						M4GOUPRequest.UP_TasksDataTable table = new M4GOUPRequest.UP_TasksDataTable();
						// The User argument goes straight to the adapter's Enum query, which
						// decides how it matches.
						daTask.Enum(table, User);
						// Every returned task produces a Task element, so the company element is
						// attached whenever rows exist.
						if (table.Count > 0)
						{
							// element
							XmlElement companyXml = xmlResponse.CreateElement("Company");

							// The company is named by its display name.
							XmlAttribute companyAtt = xmlResponse.CreateAttribute("name");
							companyAtt.Value = Comp.Company;
							companyXml.Attributes.Append(companyAtt);

							// rows
							foreach (M4GOUPRequest.UP_TasksRow row in table)
							{
								// element
								XmlElement taskXml = xmlResponse.CreateElement("Task");
								// Each task is attached to the company element first and filled in
								// afterwards.
								companyXml.AppendChild(taskXml);
	
								// optional user
								if(!row.IsTaskUserNull() && !string.IsNullOrWhiteSpace(row.TaskUser))
								{

									// user is written only for a non-blank TaskUser; tasks without
									// one carry no user attribute.
									XmlAttribute userAtt = xmlResponse.CreateAttribute("user");
									userAtt.Value = row.TaskUser;
									taskXml.Attributes.Append(userAtt);
								}

								// code
								XmlAttribute codeAtt = xmlResponse.CreateAttribute("code");
								// code comes from the task row and is also the key used to load
								// its steps below.
								codeAtt.Value = row.Code;
								taskXml.Attributes.Append(codeAtt);

								// disabled
								if(!row.IsIsDisabledNull() && row.IsDisabled == "1")
								{
									// disabled appears only for a stored "1".
									XmlAttribute disabledAtt = xmlResponse.CreateAttribute("disabled");
									disabledAtt.Value = Boolean.TrueString;
									taskXml.Attributes.Append(disabledAtt);
								}

								// description
								if(!row.IsDescriptionNull() && !string.IsNullOrEmpty(row.Description))
								{
									// description only when non-empty.
									XmlAttribute descAtt = xmlResponse.CreateAttribute("description");
									descAtt.Value = row.Description;
									taskXml.Attributes.Append(descAtt);
								}

								// Next Time
								if(!row.IsNextRunNull() && row.NextRun > DateTime.MinValue)
									if (row.NextRun.Year >= 1900)
									{
										// nextrun is written only when after MinValue with a year
										// of 1900 or later, in "s" format.
										XmlAttribute nextAtt = xmlResponse.CreateAttribute("nextrun");
										nextAtt.Value = row.NextRun.ToString("s", DateTimeFormatInfo.InvariantInfo);
										taskXml.Attributes.Append(nextAtt);
									}

								// Previous Time
								if(!row.IsPrevRunNull() && row.PrevRun > DateTime.MinValue)
									if (row.PrevRun.Year >= 1900)
									{
										// prevrun follows the same date rule.
										XmlAttribute prevAtt = xmlResponse.CreateAttribute("prevrun");
										prevAtt.Value = row.PrevRun.ToString("s", DateTimeFormatInfo.InvariantInfo);
										taskXml.Attributes.Append(prevAtt);
									}

								// Once,Daily,...
								if(!row.IsTaskTypeNull() && row.TaskType > 0)
								{
									// Only a positive task type is written; zero or null gives no
									// type attribute.
									XmlAttribute typeAtt = xmlResponse.CreateAttribute("type");
									typeAtt.Value = row.TaskType.ToString(NumberFormatInfo.InvariantInfo);
									taskXml.Attributes.Append(typeAtt);
								}

								// RunEvery
								if(!row.IsRunEveryNull() && row.RunEvery > 0)
								{
									// every is written only when positive.
									XmlAttribute everyAtt = xmlResponse.CreateAttribute("every");
									everyAtt.Value = row.RunEvery.ToString(NumberFormatInfo.InvariantInfo);
									taskXml.Attributes.Append(everyAtt);
								}

								// months
								XmlAttribute monthsAtt = xmlResponse.CreateAttribute("months");
								// UPRequestManager.GetMonths builds the value from the row; the
								// attribute is attached only when that string is non-empty.
								monthsAtt.Value = UPRequestManager.GetMonths(row);
								if (monthsAtt.Value.Length > 0)
									taskXml.Attributes.Append(monthsAtt);

								// monthdays
								XmlAttribute daysAtt = xmlResponse.CreateAttribute("monthdays");
								// monthdays is built the same way and skipped when empty.
								daysAtt.Value = UPRequestManager.GetMonthDays(row);
								if (daysAtt.Value.Length > 0)
									taskXml.Attributes.Append(daysAtt);

								// monthweeks
								XmlAttribute wksAtt = xmlResponse.CreateAttribute("monthweeks");
								// monthweeks is built the same way and skipped when empty.
								wksAtt.Value = UPRequestManager.GetMonthWeeks(row);
								if (wksAtt.Value.Length > 0)
									taskXml.Attributes.Append(wksAtt);

								// weekdays
								XmlAttribute dowsAtt = xmlResponse.CreateAttribute("weekdays");
								// weekdays is built the same way and skipped when empty.
								dowsAtt.Value = UPRequestManager.GetWeekDays(row);
								if (dowsAtt.Value.Length > 0)
									taskXml.Attributes.Append(dowsAtt);

								// Start Time
								if(!row.IsStartDateNull() && row.StartDate > DateTime.MinValue)
									if (row.StartDate.Year >= 1900)
									{
										// start follows the MinValue and year-1900 date rule.
										XmlAttribute startAtt = xmlResponse.CreateAttribute("start");
										startAtt.Value = row.StartDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
										taskXml.Attributes.Append(startAtt);
									}

								// End Time
								if(!row.IsHasEndDateNull() && row.HasEndDate == "1")
									if(!row.IsEndDateNull() && row.EndDate > DateTime.MinValue)
										if (row.EndDate.Year >= 1900)
										{
											// end needs HasEndDate "1" as well as a valid EndDate;
											// an end date stored without the flag is not shown.
											XmlAttribute endAtt = xmlResponse.CreateAttribute("end");
											endAtt.Value = row.EndDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
											taskXml.Attributes.Append(endAtt);
										}

								// RepeatEvery
								if(!row.IsRepeatEveryNull() && row.RepeatEvery > 0)
								{
									// element
									XmlElement repeatXml = xmlResponse.CreateElement("Repeat");

									// The Repeat element exists only for a positive RepeatEvery
									// and always carries every; from and to are optional.
									XmlAttribute everyAtt = xmlResponse.CreateAttribute("every");
									everyAtt.Value = row.RepeatEvery.ToString(NumberFormatInfo.InvariantInfo);
									repeatXml.Attributes.Append(everyAtt);

									// Repeat From Time
									if(!row.IsRepeatFromNull() && row.RepeatFrom > DateTime.MinValue)
										if (row.RepeatFrom.Year >= 1890)
										{
											// The repeat start is written when after MinValue with
											// a year of 1890 or later.
											XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
											fromAtt.Value = row.RepeatFrom.ToString("s", DateTimeFormatInfo.InvariantInfo);
											repeatXml.Attributes.Append(fromAtt);
										}

									// Repeat To Time
									if(!row.IsRepeatToNull() && row.RepeatTo > DateTime.MinValue)
										if (row.RepeatTo.Year >= 1899)
										{
											// The repeat end is written when after MinValue with a
											// year of 1899 or later.
											XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
											toAtt.Value = row.RepeatTo.ToString("s", DateTimeFormatInfo.InvariantInfo);
											repeatXml.Attributes.Append(toAtt);
										}

									// repeat technology
									taskXml.AppendChild(repeatXml);
								}

								// task steps
                                UP_TasksStepsTableAdapter daStep = new UP_TasksStepsTableAdapter();

                                // Steps are read over the same connection as the task.
                                daStep.Connection =daTask.Connection;

								// A fresh step table for each task, so steps of one task never
								// appear under another.
								M4GOUPRequest.UP_TasksStepsDataTable tableStep = new M4GOUPRequest.UP_TasksStepsDataTable();
								// Steps are fetched by the task's code.
								daStep.Enum(tableStep, row.Code);
								foreach (M4GOUPRequest.UP_TasksStepsRow stepRow in tableStep)
								{
									// element
									XmlElement stepXml = xmlResponse.CreateElement("Step");
									// Each step element is attached to the task before its
									// children are built.
									taskXml.AppendChild(stepXml);

									// step #
									XmlAttribute stepAtt = xmlResponse.CreateAttribute("no");
									// no is the step number in invariant digits.
									stepAtt.Value = stepRow.Step.ToString(NumberFormatInfo.InvariantInfo);
									stepXml.Attributes.Append(stepAtt);

									// triggers
									XmlElement failedXml = xmlResponse.CreateElement("OnFailure");
									// failHasAtts and succesHasAtts decide whether the trigger
									// elements are attached, since they can gain attributes both
									// here and from the job block below.
									bool failHasAtts = false;
									// A non-zero OnFail value names the step to jump to on
									// failure; zero or null adds nothing.
									if(!stepRow.IsOnFailNull() && stepRow.OnFail != 0)
									{
										XmlAttribute failedStepAtt = xmlResponse.CreateAttribute("step");
										failedStepAtt.Value = stepRow.OnFail.ToString(NumberFormatInfo.InvariantInfo);
										failedXml.Attributes.Append(failedStepAtt);

										// Marks the OnFailure element as worth attaching.
										failHasAtts = true;
									}
									// OnSuccess is prepared the same way for the success branch.
									XmlElement succesXml = xmlResponse.CreateElement("OnSuccess");
									bool succesHasAtts = false;
									// A non-zero OnSuccess value names the next step on success.
									if(!stepRow.IsOnSuccessNull() && stepRow.OnSuccess != 0)
									{
										XmlAttribute succesStepAtt = xmlResponse.CreateAttribute("step");
										succesStepAtt.Value = stepRow.OnSuccess.ToString(NumberFormatInfo.InvariantInfo);
										succesXml.Attributes.Append(succesStepAtt);

										// Marks the OnSuccess element as worth attaching.
										succesHasAtts = true;
									}
									
									// The job block runs only when the step names a non-blank job.
									if(!stepRow.IsJobNull() && !string.IsNullOrWhiteSpace(stepRow.Job))
									{
										// insert job xml
										XmlElement jobXml = xmlResponse.CreateElement("Job");
										// The Job element and its code are written even if the
										// definition lookup finds nothing.
										stepXml.AppendChild(jobXml);

										// code
										XmlAttribute jobCodeAtt = xmlResponse.CreateAttribute("code");
										// The code is taken from the step row.
										jobCodeAtt.Value = stepRow.Job;
										jobXml.Attributes.Append(jobCodeAtt);

                                        // An adapter created inline on the step connection fetches
                                        // the job definition by code.
                                        M4GOUPRequest.UP_JobsDataTable jobTable = new UP_JobsTableAdapter() { Connection =daStep.Connection }.Get(stepRow.Job);
										// An empty result or a null first row skips the job
										// details and the job's e-mail targets.
										if (jobTable.Count > 0 && jobTable[0]!=null)
										{
											// Only the first returned row is used.
											M4GOUPRequest.UP_JobsRow jobRow = jobTable[0];

											// description
											if (!jobRow.IsDescriptionNull() 
												&& !string.IsNullOrEmpty(jobRow.Description))
											{
												// description only when non-empty.
												XmlAttribute descAtt = xmlResponse.CreateAttribute("description");
												descAtt.Value = jobRow.Description;
												jobXml.Attributes.Append(descAtt);
											}
										
											// type
											XmlAttribute typeAtt = xmlResponse.CreateAttribute("type");
											// type is written unconditionally as an invariant
											// number.
											typeAtt.Value = jobRow.RequestType.ToString(NumberFormatInfo.InvariantInfo);
											jobXml.Attributes.Append(typeAtt);

											// interactive
											if(!jobRow.IsInteractiveNull() && jobRow.Interactive == "1")
											{
												// interactive for a stored "1".
												XmlAttribute interAtt = xmlResponse.CreateAttribute("interactive");
												interAtt.Value = Boolean.TrueString;
												jobXml.Attributes.Append(interAtt);
											}

											// from
											if(!jobRow.IsFromSourceNull() && !string.IsNullOrEmpty(jobRow.FromSource))
											{
												// fromsource only when non-empty.
												XmlAttribute fromAtt = xmlResponse.CreateAttribute("fromsource");
												fromAtt.Value = jobRow.FromSource;
												jobXml.Attributes.Append(fromAtt);
											}
											if(!jobRow.IsToSourceNull() &&!string.IsNullOrEmpty(jobRow.ToSource))
											{
												// tosource only when non-empty.
												XmlAttribute toAtt = xmlResponse.CreateAttribute("tosource");
												toAtt.Value = jobRow.ToSource;
												jobXml.Attributes.Append(toAtt);
											}
											if(!jobRow.IsFromDestinationNull() && !string.IsNullOrEmpty(jobRow.FromDestination))
											{
												// fromdestination only when non-empty.
												XmlAttribute fromAtt = xmlResponse.CreateAttribute("fromdestination");
												fromAtt.Value = jobRow.FromDestination;
												jobXml.Attributes.Append(fromAtt);
											}
											if(!jobRow.IsToDestinationNull() && !string.IsNullOrEmpty(jobRow.ToDestination))
											{
												// todestination only when non-empty.
												XmlAttribute toAtt = xmlResponse.CreateAttribute("todestination");
												toAtt.Value = jobRow.ToDestination;
												jobXml.Attributes.Append(toAtt);
											}
											if(!jobRow.IsObjectNull() && !string.IsNullOrEmpty(jobRow.Object))
											{
												// object only when non-empty.
												XmlAttribute objAtt = xmlResponse.CreateAttribute("object");
												objAtt.Value = jobRow.Object;
												jobXml.Attributes.Append(objAtt);
											}

											// filters
											if(!jobRow.IsFlt_UseDefaultNull() && jobRow.Flt_UseDefault != "1")
											{
												// filters element
												XmlElement filtersXml = xmlResponse.CreateElement("Filters");
												// Step job filters appear when the job's
												// Flt_UseDefault is present and not "1".
												jobXml.AppendChild(filtersXml);

												// by view
												if(!jobRow.IsFlt_ViewNameLikeNull() && !string.IsNullOrEmpty(jobRow.Flt_ViewNameLike))
												{
													// viewlike from the job row.
													XmlAttribute viewAtt = xmlResponse.CreateAttribute("viewlike");
													viewAtt.Value = jobRow.Flt_ViewNameLike;
													filtersXml.Attributes.Append(viewAtt);
												}

												// by category
												if(!jobRow.IsFlt_CategoryNull() && jobRow.Flt_Category == "1")
												{
													// filters element
													XmlElement categoryXml = xmlResponse.CreateElement("Category");
													// Category for a "1" flag, with optional bounds.
													filtersXml.AppendChild(categoryXml);

													// range
													if(!jobRow.IsFlt_FromCategoryNull() && !string.IsNullOrEmpty(jobRow.Flt_FromCategory))
													{
														// Lower category bound.
														XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
														fromAtt.Value = jobRow.Flt_FromCategory;
														categoryXml.Attributes.Append(fromAtt);
													}

													// range
													if(!jobRow.IsFlt_ToCategoryNull() && !string.IsNullOrEmpty(jobRow.Flt_ToCategory))
													{
														// Upper category bound.
														XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
														toAtt.Value = jobRow.Flt_ToCategory;
														categoryXml.Attributes.Append(toAtt);
													}
												}
											
												// by unique id
												if(!jobRow.IsFlt_UniqueIDNull() && jobRow.Flt_UniqueID == "1")
												{
													// filters element
													XmlElement uniqueXml = xmlResponse.CreateElement("UniqueID");
													// UniqueID for a "1" flag, with optional bounds.
													filtersXml.AppendChild(uniqueXml);

													// range
													if(!jobRow.IsFlt_FromUniqueIDNull() && !string.IsNullOrEmpty(jobRow.Flt_FromUniqueID))
													{
														// Lower unique-ID bound.
														XmlAttribute fromAtt = xmlResponse.CreateAttribute("from");
														fromAtt.Value = jobRow.Flt_FromUniqueID;
														uniqueXml.Attributes.Append(fromAtt);
													}

													// range
													if(!jobRow.IsFlt_ToUniqueIDNull() && !string.IsNullOrEmpty(jobRow.Flt_ToUniqueID))
													{
														// Upper unique-ID bound.
														XmlAttribute toAtt = xmlResponse.CreateAttribute("to");
														toAtt.Value = jobRow.Flt_ToUniqueID;
														uniqueXml.Attributes.Append(toAtt);
													}
												}

												// by reference
												if(!jobRow.IsFlt_ReferenceLikeNull() && !string.IsNullOrEmpty(jobRow.Flt_ReferenceLike))
												{
													// referencelike on Filters itself.
													XmlAttribute refAtt = xmlResponse.CreateAttribute("referencelike");
													refAtt.Value = jobRow.Flt_ReferenceLike;
													filtersXml.Attributes.Append(refAtt);
												}
											}

											// settings
											if(!jobRow.IsSet_UseDefaultNull() && jobRow.Set_UseDefault != "1")
											{
												// settings element
												XmlElement setXml = xmlResponse.CreateElement("Settings");
												// Step job settings appear when the job's
												// Set_UseDefault is present and not "1".
												jobXml.AppendChild(setXml);

												// hide existing
												if(!jobRow.IsSet_HideExistingDocumentsNull() && jobRow.Set_HideExistingDocuments == "1")
												{
													// hideexisting for a stored "1".
													XmlAttribute hideAtt = xmlResponse.CreateAttribute("hideexisting");
													hideAtt.Value = Boolean.TrueString;
													setXml.Attributes.Append(hideAtt);
												}

												// skip existing
												if(!jobRow.IsSet_SkipExistingDocumentsNull() && jobRow.Set_SkipExistingDocuments == "1")
												{
													// skipexisting for a stored "1".
													XmlAttribute skipAtt = xmlResponse.CreateAttribute("skipexisting");
													skipAtt.Value = Boolean.TrueString;
													setXml.Attributes.Append(skipAtt);
												}

												// update existing
												if(!jobRow.IsSet_UpdateExistingDocumentsNull() && jobRow.Set_UpdateExistingDocuments == "1")
												{
													// updateexisting for a stored "1".
													XmlAttribute updateAtt = xmlResponse.CreateAttribute("updateexisting");
													updateAtt.Value = Boolean.TrueString;
													setXml.Attributes.Append(updateAtt);
												}

												// show hidden
												if(!jobRow.IsSet_ShowHiddenDocumentsNull() && jobRow.Set_ShowHiddenDocuments == "1")
												{
													// showhidden for a stored "1".
													XmlAttribute showAtt = xmlResponse.CreateAttribute("showhidden");
													showAtt.Value = Boolean.TrueString;
													setXml.Attributes.Append(showAtt);
												}

												// max records
												if(!jobRow.IsSet_MaxRecordsNull() && jobRow.Set_MaxRecords > 0)
												{
													// Only a positive maximum is written.
													XmlAttribute maxAtt = xmlResponse.CreateAttribute("maxrecords");
													maxAtt.Value = jobRow.Set_MaxRecords.ToString(NumberFormatInfo.InvariantInfo);
													setXml.Attributes.Append(maxAtt);
												}

												// continuous
												if(!jobRow.IsSet_ContinuousRunNull() && jobRow.Set_ContinuousRun == "1")
												{
													// continuous for a stored "1".
													XmlAttribute contnAtt = xmlResponse.CreateAttribute("continuous");
													contnAtt.Value = Boolean.TrueString;
													setXml.Attributes.Append(contnAtt);
												}
											}

											// Job Parameters
											if(!jobRow.IsParametersNull() && !string.IsNullOrEmpty(jobRow.Parameters))
											{
												// job element
												XmlElement paramXml = xmlResponse.CreateElement("Parameters");
												// Job parameters as escaped text.
												paramXml.InnerText = jobRow.Parameters;
												jobXml.AppendChild(paramXml);
											}

											// process
											if(!jobRow.IsOkWhenNoRecordsNull() && jobRow.OkWhenNoRecords == "1")
											{
												// oknorecords for a stored "1".
												XmlAttribute processAtt = xmlResponse.CreateAttribute("oknorecords");
												processAtt.Value = Boolean.TrueString;
												jobXml.Attributes.Append(processAtt);
											}
											if(!jobRow.IsOkWhenNoErrorsNull() && jobRow.OkWhenNoErrors == "1")
											{
												// oknoerrors for a stored "1".
												XmlAttribute processAtt = xmlResponse.CreateAttribute("oknoerrors");
												processAtt.Value = Boolean.TrueString;
												jobXml.Attributes.Append(processAtt);
											}
											if(!jobRow.IsFailOnFileNull() && jobRow.FailOnFile == "1")
											{
												// failonfile for a stored "1".
												XmlAttribute processAtt = xmlResponse.CreateAttribute("failonfile");
												processAtt.Value = Boolean.TrueString;
												jobXml.Attributes.Append(processAtt);
											}
											if(!jobRow.IsFailOnFileMissNull() && jobRow.FailOnFileMiss == "1")
											{
												// failonfilemiss for a stored "1".
												XmlAttribute processAtt = xmlResponse.CreateAttribute("failonfilemiss");
												processAtt.Value = Boolean.TrueString;
												jobXml.Attributes.Append(processAtt);
											}

											// The job's failure recipients go onto the step's
											// OnFailure element, not under Job, so one element can
											// carry both a step number and e-mail addresses.
											if(!jobRow.IsOnFailEMailToNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailTo))
											{
												XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailto");
												failedMailToAtt.Value = jobRow.OnFailEMailTo;
												failedXml.Attributes.Append(failedMailToAtt);
												// Setting the flag here makes the element attach
												// even when the step has no OnFail target.
												failHasAtts = true;
											}
											if(!jobRow.IsOnFailEMailCCNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailCC))
											{
												XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailcc");
												failedMailToAtt.Value = jobRow.OnFailEMailCC;
												failedXml.Attributes.Append(failedMailToAtt);
												// The CC list alone is enough to attach OnFailure.
												failHasAtts = true;
											}
											if(!jobRow.IsOnFailEMailBCCNull() && !string.IsNullOrEmpty(jobRow.OnFailEMailBCC))
											{
												XmlAttribute failedMailToAtt = xmlResponse.CreateAttribute("emailbcc");
												failedMailToAtt.Value = jobRow.OnFailEMailBCC;
												failedXml.Attributes.Append(failedMailToAtt);
												// The BCC list alone is enough to attach OnFailure.
												failHasAtts = true;
											}

											// The job's success recipients are merged into the
											// step's OnSuccess element in the same way.
											if(!jobRow.IsOnSuccessEMailToNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailTo))
											{
												XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailto");
												succesMailToAtt.Value = jobRow.OnSuccessEMailTo;
												succesXml.Attributes.Append(succesMailToAtt);
												// Makes OnSuccess attach even without an OnSuccess
												// step.
												succesHasAtts = true;
											}
											if(!jobRow.IsOnSuccessEMailCCNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailCC))
											{
												XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailcc");
												succesMailToAtt.Value = jobRow.OnSuccessEMailCC;
												succesXml.Attributes.Append(succesMailToAtt);
												// The CC list alone is enough to attach OnSuccess.
												succesHasAtts = true;
											}
											if(!jobRow.IsOnSuccessEMailBCCNull() && !string.IsNullOrEmpty(jobRow.OnSuccessEMailBCC))
											{
												XmlAttribute succesMailToAtt = xmlResponse.CreateAttribute("emailbcc");
												succesMailToAtt.Value = jobRow.OnSuccessEMailBCC;
												succesXml.Attributes.Append(succesMailToAtt);
												// The BCC list alone is enough to attach OnSuccess.
												succesHasAtts = true;
											}
										}
									}
									
									// with triggers
									if (failHasAtts)
									{
										// Trigger elements follow the Job element within the step,
										// because they are appended after it.
										stepXml.AppendChild(failedXml);
									}
									// An OnSuccess element with neither a step nor recipients is
									// dropped.
									if (succesHasAtts)
									{
										stepXml.AppendChild(succesXml);
									}
								}
							}

							// append element
							xmlResponse.DocumentElement.AppendChild(companyXml);
						}
					}
				}

				// report
				ReportInformation(UPRequest.Properties.Resources.ResourceManager.GetString("taskEnum"), 277, true);
			}

			// add log xml
			AddWebLogToXml(ref xmlResponse);
		}

        /// <summary>
        /// Create Request
        /// </summary>
        /// <param name="Company">Company</param>
        /// <param name="Login">Login</param>
        /// <param name="Description">String</param>
        /// <param name="Job">Job</param>
        /// <param name="Flt_UseDefault">Flt_UseDefault Boolean Optional</param>
        /// <param name="Flt_ViewNameLike">Flt_ViewNameLike String Optional</param>
        /// <param name="Flt_FromCategory">Flt_FromCategory String Optional</param>
        /// <param name="Flt_ToCategory">Flt_ToCategory String Optional</param>
        /// <param name="Flt_FromUniqueID">Flt_FromUniqueID String Optional</param>
        /// <param name="Flt_ToUniqueId">Flt_ToUniqueId String Optional</param>
        /// <param name="Flt_ReferenceLike">Flt_ReferenceLike String Optional</param>
        /// <param name="Set_UseDefault">Set_UseDefault Boolean Optional</param>
        /// <param name="Set_SkipExistingDocuments">Set_SkipExistingDocuments Boolean Optional</param>
        /// <param name="Set_UpdateExistingDocuments">Set_UpdateExistingDocuments Boolean Optional</param>
        /// <param name="Set_ShowHiddenDocuments">Set_ShowHiddenDocuments Boolean Optional</param>
        /// <param name="Set_MaxRecords">Set_MaxRecords Int32 Optional</param>
        /// <param name="Set_ContinuousRun">Set_ContinuousRun Boolean Optional</param>
        /// <param name="Parameters">Paramters String Optional</param>
        public void NewRequest(ref XmlDocument xmlResponse, string Company, string Login, string Description, string Job,
            bool Flt_UseDefault, string Flt_ViewNameLike, string Flt_FromCategory, string Flt_ToCategory,
            string Flt_FromUniqueID, string Flt_ToUniqueId, string Flt_ReferenceLike,
            bool Set_UseDefault, bool Set_HideExistingDocuments, bool Set_SkipExistingDocuments, bool Set_UpdateExistingDocuments,
            bool Set_ShowHiddenDocuments, Int32 Set_MaxRecords, bool Set_ContinuousRun, string Parameters)
        {
            // When refused, no Created element is written, so a client can tell a refusal from a
            // False result.
            if (WebServiceManager.IsRequestAllowed(true, this))
            {
				// element
				XmlElement createdXml = xmlResponse.CreateElement("Created");
				// bool.ToString gives "True" or "False" as the element text.
				createdXml.InnerText = NewRequest(Company, Login, Description, Job, Flt_UseDefault, Flt_ViewNameLike,
					Flt_FromCategory, Flt_ToCategory,
					Flt_FromUniqueID, Flt_ToUniqueId, Flt_ReferenceLike,
					Set_UseDefault, Set_HideExistingDocuments, Set_SkipExistingDocuments, Set_UpdateExistingDocuments,
					Set_ShowHiddenDocuments, Set_MaxRecords, Set_ContinuousRun, Parameters).ToString();

				// append element
				xmlResponse.DocumentElement.AppendChild(createdXml);
			}

			// log
			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Execute NewRequest SP
		/// </summary>
		/// <param name="Company">Company</param>
		/// <param name="Login">Login</param>
		/// <param name="Description">String</param>
		/// <param name="Job">Job</param>
		/// <param name="Flt_UseDefault">Flt_UseDefault Boolean Optional</param>
		/// <param name="Flt_ViewNameLike">Flt_ViewNameLike String Optional</param>
		/// <param name="Flt_FromCategory">Flt_FromCategory String Optional</param>
		/// <param name="Flt_ToCategory">Flt_ToCategory String Optional</param>
		/// <param name="Flt_FromUniqueID">Flt_FromUniqueID String Optional</param>
		/// <param name="Flt_ToUniqueId">Flt_ToUniqueId String Optional</param>
		/// <param name="Flt_ReferenceLike">Flt_ReferenceLike String Optional</param>
		/// <param name="Set_UseDefault">Set_UseDefault Boolean Optional</param>
		/// <param name="Set_SkipExistingDocuments">Set_SkipExistingDocuments Boolean Optional</param>
		/// <param name="Set_UpdateExistingDocuments">Set_UpdateExistingDocuments Boolean Optional</param>
		/// <param name="Set_ShowHiddenDocuments">Set_ShowHiddenDocuments Boolean Optional</param>
		/// <param name="Set_MaxRecords">Set_MaxRecords Int32 Optional</param>
		/// <param name="Set_ContinuousRun">Set_ContinuousRun Boolean Optional</param>
		/// <param name="Parameters">Paramters String Optional</param>
		/// <returns></returns>
		protected bool NewRequest(string Company, string Login, string Description, string Job,
			bool Flt_UseDefault, string Flt_ViewNameLike, string Flt_FromCategory, string Flt_ToCategory,
			string Flt_FromUniqueID, string Flt_ToUniqueId, string Flt_ReferenceLike,
			bool Set_UseDefault, bool Set_HideExistingDocuments, bool Set_SkipExistingDocuments, bool Set_UpdateExistingDocuments,
			bool Set_ShowHiddenDocuments, Int32 Set_MaxRecords, bool Set_ContinuousRun, string Parameters)
        {
			// Unlike the enumerations, a blank Company matches nothing here, so the method returns
			// false.
			foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				if (Comp.Company == Company)
				{
                    // A new adapter with a fresh connection for the matched company.
                    UP_OnLine_RequestsTableAdapter da = new UP_OnLine_RequestsTableAdapter();
                    da.Connection =Comp.NewSqlConnection();
					try
					{
						// The category filter flag is derived: "1" when either bound differs from
						// an empty string. A null bound also differs from "" and so turns the flag
						// on.
						bool partialNoNull = Flt_FromCategory != "" || Flt_ToCategory != "";
						// The unique-ID filter flag is derived the same way from its two bounds.
						bool partialUniqueNoNull = Flt_FromUniqueID != "" || Flt_ToUniqueId != "";
						// With Flt_UseDefault true, every filter text is stored empty and both
						// filter flags "0"; with Set_UseDefault true, every setting flag is "0"
						// and the maximum 0. For example Flt_UseDefault false, FromCategory "A"
						// and ToCategory "" store category flag "1", from "A" and to "". Success
						// needs the adapter's New to return exactly 1. Parameters are passed
						// unchanged in both cases.
						return da.New(Login, Description, Job,
							Flt_UseDefault ? "1" : "0", 
							Flt_UseDefault ? "" : Flt_ViewNameLike,
							Flt_UseDefault ? "0" : (partialNoNull ? "1" : "0"), 
							Flt_UseDefault ? "" : Flt_FromCategory,
							Flt_UseDefault ? "" : Flt_ToCategory,
							Flt_UseDefault ? "0" : (partialUniqueNoNull ? "1" : "0"), 
							Flt_UseDefault ? "" : Flt_FromUniqueID,
							Flt_UseDefault ? "" : Flt_ToUniqueId,
							Flt_UseDefault ? "" : Flt_ReferenceLike,
							Set_UseDefault ? "1" : "0", 
							Set_UseDefault ? "0" : (Set_HideExistingDocuments ? "1" : "0"),
							Set_UseDefault ? "0" : (Set_SkipExistingDocuments ? "1" : "0"),
							Set_UseDefault ? "0" : (Set_UpdateExistingDocuments ? "1" : "0"),
							Set_UseDefault ? "0" : (Set_ShowHiddenDocuments ? "1" : "0"),
							Set_UseDefault ? 0 : Set_MaxRecords,
							Set_UseDefault ? "0" : (Set_ContinuousRun ? "1" : "0"), Parameters) == 1;
					}
					catch (Exception ex)
					{
						// The exception is reported with a fixed code and swallowed; the loop goes
						// on to any further company with the same name.
						ReportException(ex, 804);
					}
				}

			// Reached when no company matched or every attempt threw.
			return false;
		}

		/// <summary>
		/// Retries an existing request
		/// </summary>
		/// <param name="xmlResponse">Response xml</param>
		/// <param name="Company">Company</param>
		/// <param name="RequestGUID">Guid of request</param>
		/// <param name="RequestDate">Date of request</param>
		/// <param name="RunAt">Task run at as</param>
		public void RetryRequest(ref XmlDocument xmlResponse, string Company, string RequestGUID, 
			DateTime RequestDate, DateTime RunAt)
		{
			// A refused request writes no Retried element.
			if(WebServiceManager.IsRequestAllowed(true, this))
			{
				// element
				XmlElement retriedXml = xmlResponse.CreateElement("Retried");
				// The boolean outcome becomes the text True or False.
				retriedXml.InnerText = RetryRequest(Company, RequestGUID, RequestDate, RunAt).ToString();

				// append element
				xmlResponse.DocumentElement.AppendChild(retriedXml);
			}

			// log
			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Execute RetryRequest SP
		/// </summary>
		/// <param name="Company">Copmany</param>
		/// <param name="RequestGUID">Guid of request</param>
		/// <param name="RequestDate">Date of request</param>
		/// <param name="RunAt">Task run at as</param>
		/// <returns></returns>
		protected bool RetryRequest(string Company, string RequestGUID,
			DateTime RequestDate, DateTime RunAt)
		{
			// Exact company name match only; a blank Company returns false.
			foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				if (Comp.Company == Company)
				{
                    // A new adapter on a fresh connection for the matched company.
                    UP_OnLine_RequestsTableAdapter da = new UP_OnLine_RequestsTableAdapter();
                    da.Connection = Comp.NewSqlConnection();
					try
					{
						// Removes the millisecond part, so a run time at 12:00:00.750 becomes
						// 12:00:00.000 before it reaches the database.
						RunAt = RunAt.AddMilliseconds(-RunAt.Millisecond);
						// The request is identified by date and GUID; only a result of exactly 1
						// counts as success.
						return da.Retry(RunAt, RequestDate, RequestGUID) == 1;
					}
					catch (Exception ex)
					{
						// Reported with the same code as the create path, then swallowed.
						ReportException(ex, 804);
					}
				}

			// No matching company, or every attempt threw.
			return false;
		}

		/// <summary>
		/// Schedules an existing task
		/// </summary>
		/// <param name="xmlResponse">Response xml</param>
		/// <param name="Company">Company</param>
		/// <param name="Task">Task code</param>
		/// <param name="RunAt">Task run at as</param>
		/// <param name="FirstStepAuxParameters">1st job Aux parameters</param>
		public void ScheduleTask(ref XmlDocument xmlResponse, string Company, string Task, 
			DateTime RunAt, string FirstStepAuxParameters)
		{
			// A refused request writes no Scheduled element.
			if(WebServiceManager.IsRequestAllowed(true, this))
			{
				// element
				XmlElement scheduleXml = xmlResponse.CreateElement("Scheduled");
				// The auxiliary parameters are handed on for the task's first step.
				scheduleXml.InnerText = ScheduleTask(Company, Task, RunAt, FirstStepAuxParameters).ToString();

				// append element
				xmlResponse.DocumentElement.AppendChild(scheduleXml);
			}

			// log
			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Execute ScheduleTask SP
		/// </summary>
		/// <param name="Company">Company</param>
		/// <param name="Task">Task Code</param>
		/// <param name="RunAt">Run at as</param>
		/// <param name="StepAuxParameters">1st job Aux parameters</param>
		/// <returns></returns>
		protected bool ScheduleTask(string Company, string Task, 
			DateTime RunAt, string StepAuxParameters)
		{
			// Exact company name match only.
			foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				if (Comp.Company == Company)
				{
                    // A new adapter on a fresh connection for the matched company.
                    UP_OnLine_RequestsTableAdapter da = new UP_OnLine_RequestsTableAdapter();
                    da.Connection = Comp.NewSqlConnection();
					try
					{
						// Milliseconds are dropped as in RetryRequest, so 12:00:00.750 is passed
						// as 12:00:00.000.
						RunAt = RunAt.AddMilliseconds(-RunAt.Millisecond);
						// The same run time fills the first two arguments and the last two are
						// null; any positive result counts as success, unlike the exact 1 required
						// by the other actions.
						return da.StartTask(RunAt, RunAt, StepAuxParameters, Task, null, null) > 0;
					}
					catch (Exception ex)
					{
						// Reported with its own code, then swallowed.
						ReportException(ex, 805);
					}
				}

			// No matching company, or every attempt threw.
			return false;
		}

		/// <summary>
		/// Gets the request log if exists
		/// </summary>
		/// <param name="xmlResponse">Response xml</param>
		/// <param name="Company">Company</param>
		/// <param name="RequestGUID">Guid of request</param>
		/// <param name="RequestDate">Date of request</param>
		public void GetRequestLog(ref XmlDocument xmlResponse, string Company, string RequestGUID, 
			DateTime RequestDate)
		{
			// A refused request adds no Log element.
			if(WebServiceManager.IsRequestAllowed(true, this))
			{
				// enum in all companys
				foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				{
					// A blank Company searches all companies, so several Log elements can result
					// if more than one company holds the request.
					if (Comp.Company == Company || string.IsNullOrWhiteSpace(Company))
					{
                        UP_OnLine_RequestsTableAdapter da = new UP_OnLine_RequestsTableAdapter();
                        da.Connection = Comp.NewSqlConnection();
						// The request is fetched by GUID and date; the third argument is fixed to
						// true.
						M4GOUPRequest.UP_OnLine_RequestsDataTable table = da.Get(RequestGUID, RequestDate, true);
						// A null or empty table means this company has no such request, and
						// nothing is added for it.
						if (table != null && table.Count > 0)
						{
							// Only a non-blank log path leads to any output; a request without a
							// log file adds nothing.
							if (!table[0].IsResponseLogFileNull() && !string.IsNullOrWhiteSpace(table[0].ResponseLogFile))
							{
								// root element
								XmlElement logXml = xmlResponse.CreateElement("Log");
								// The Log element is attached before the file is read, so a read
								// failure still leaves it in the response with its file attribute
								// and no content.
								xmlResponse.DocumentElement.AppendChild(logXml);

								// log file
								XmlAttribute fileAtt = xmlResponse.CreateAttribute("file");
								// Setting the value after appending still takes effect, since the
								// attribute is the same object.
								logXml.Attributes.Append(fileAtt);
								fileAtt.Value = table[0].ResponseLogFile;

								// read file
								try
								{
									XmlDocument xmlLog = new XmlDocument();
									// XmlDocument.Load reads the path stored on the request; a
									// missing or malformed file throws and lands in the catch.
									xmlLog.Load(table[0].ResponseLogFile);
									// ImportNode deep-copies the log's root into xmlResponse,
									// which is required before it can be appended there.
									System.Xml.XmlNode log = xmlResponse.ImportNode(xmlLog.DocumentElement, true);

									// append element
									logXml.AppendChild(log);
								}
								catch (Exception ex)
								{
									// report
									ReportException(ex, 806);		
								}
							}
						}
					}
				}
			}

			// log
			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Deletes a new request
		/// </summary>
		/// <param name="xmlResponse">XML response</param>
		/// <param name="Company">Company</param>
		/// <param name="Date">Date of request</param>
		/// <param name="GUID">GUID of requet</param>
		public void DeleteRequest(ref XmlDocument xmlResponse, string Company, DateTime Date, string GUID)
		{
			// A refused request writes no Deleted element.
			if(WebServiceManager.IsRequestAllowed(true, this))
			{
				// element
				XmlElement deletedXml = xmlResponse.CreateElement("Deleted");
				// The outcome becomes the text True or False.
				deletedXml.InnerText = DeleteRequest(Company, Date, GUID).ToString();
				
				// append element
				xmlResponse.DocumentElement.AppendChild(deletedXml);
			}

			// log
			AddWebLogToXml(ref xmlResponse);
		}

		/// <summary>
		/// Execute DeleteRequest SP
		/// </summary>
		/// <param name="Company">Company</param>
		/// <param name="Date">Date of request</param>
		/// <param name="GUID">GUID of request</param>
		/// <returns></returns>
		protected bool DeleteRequest(string Company, DateTime Date, string GUID)
		{
			// Exact company name match only; a blank Company returns false.
			foreach (UPService.MIVANOCompany Comp in m_aCompanies)
				if (Comp.Company == Company)
				{
                    // A new adapter on a fresh connection for the matched company.
                    UP_OnLine_RequestsTableAdapter da = new UP_OnLine_RequestsTableAdapter();
                    da.Connection = Comp.NewSqlConnection();
					try
					{
						// Drop identifies the request by date and GUID; only a result of exactly 1
						// counts as a successful delete.
						return da.Drop(Date, GUID) == 1;
					}
					catch (Exception ex)
					{
						// Reported with its own code, then swallowed.
						ReportException(ex, 807);
					}
				}

			// No matching company, or every attempt threw.
			return false;
		}


		// UPManager Abstract members
		// ---------------------------

		/// <summary>
		/// Inherited
		/// </summary>
		protected override string FirstTimerSetting { get { return ""; } }
		/// <summary>
		/// Inherited
		/// </summary>
		protected override string FirstTimerDefault { get { return ""; } }
		/// <summary>
		/// Inherited
		/// </summary>
		protected override string NormalTimerSetting { get { return ""; } }
		/// <summary>
		/// Inherited
		/// </summary>
		protected override string NormalTimerDefault { get { return ""; } }
		/// <summary>
		/// Inherited
		/// </summary>
		protected override string RecoverTimerSetting { get { return ""; } }
		/// <summary>
		/// Inherited
		/// </summary>
		protected override string RecoverTimerDefault { get { return ""; } }
		/// <summary>
		/// Inherited
		/// </summary>
		protected override bool IsRecovering { get { return false; } }
		/// <summary>
		/// Inherited
		/// </summary>
		protected override string TimerTick { get { return ""; } }
	}
}
