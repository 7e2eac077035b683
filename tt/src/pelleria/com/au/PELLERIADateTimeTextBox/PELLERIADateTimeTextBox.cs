/*
 * Implements a Windows Forms text box that edits a date, time or date-time through a fixed-width
 * template such as "##/##/####", where each '#' marks an unfilled digit slot and separators sit at
 * fixed offsets. Value's setter writes the template (on null or empty) or the given text. Its
 * getter returns null while any '#' remains; otherwise it parses Text with DateTime.TryParse and
 * re-renders it in the current format's pattern. Typing is controlled by two handlers wired in
 * InitializeComponent. KeyDown runs first and either suppresses a key or performs Delete,
 * Backspace and arrow moves itself; KeyPress, reached only for unsuppressed keys, selects one
 * character so the typed one overwrites it. All parts read the shared _format field, and the
 * handlers expect Text to already hold that format's template.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace pelleria.com.au.PELLERIADateTimeTextBox
{
	public class PELLERIADateTimeTextBox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Last result computed by the Value getter; every getter call overwrites it except the
		/// ShortDate blank case, which returns null directly.
		/// </summary>
		private string strRetValue;
		/// <summary>
		/// Each member picks a template and output pattern: ShortDate "##/##/####" (10 chars),
		/// ShortDateTime12AM "##/##/#### ##:## AM" (19), ShortDateTime24 "##/##/#### ##:##" (16),
		/// Time12AM "##:## AM" (8), Time24 "##:##" (5).
		/// </summary>
		public enum DateFormat:int {
			ShortDate,
			ShortDateTime12AM,
			ShortDateTime24,
			Time12AM,
			Time24
		};

		/// <summary>
		/// Format shared by the Value property and both key handlers; every position check in the
		/// handlers depends on it.
		/// </summary>
		DateFormat _format;
		/// <summary>
		/// Result holder for TestDateTime; it starts true and keeps the previous result if no case
		/// matches.
		/// </summary>
		bool bReturn=true;

		/// <summary>
		/// Wires the key handlers and uses ShortDate; Text is not set here, so assign Value (null
		/// gives the template) before the user edits.
		/// </summary>
		public PELLERIADateTimeTextBox()
		{
			InitializeComponent();
			_format=DateFormat.ShortDate;
 		}

		public PELLERIADateTimeTextBox(DateFormat intFormat)
		{
			InitializeComponent();
			_format=intFormat;
 		}

		/// <summary>
		/// Changing the format does not rewrite Text, so the old template stays until Value is
		/// assigned, and the key handlers then apply the new format's positions to it.
		/// </summary>
		[
		Category("PELLERIADateTimeTextBox"),
		Description("TheFormat that the text box can accept")
		]
		public DateFormat CurrentFormat
		{
			get 
			{
				return _format;
			}
			set
			{
				_format=value;
			}
		}

		/// <summary>
		/// Setter: null or empty writes the format's '#' template; anything else is copied into
		/// Text without checking. Getter: null until every slot is filled, then a reformatted parse
		/// result.
		/// </summary>
		[
		Category("PELLERIADateTimeTextBox"),
		Description("The string to set and retrieve the date/time")
		]
		public string Value
		{	
			set
			{
				// Each case repeats the same rule with its own template, e.g. Value = "" under
				// Time12AM gives "##:## AM".
				switch (_format)
				{
					case DateFormat.Time24:
						if (value==null)
						{
							Text="##:##";
						}
						else
						{
							if (value.Length>0)
							{
								Text=value;
							}
							else
							{
								Text="##:##";
							}
						}
						break;
					case DateFormat.ShortDate:
						if (value==null)
						{
							Text="##/##/####";
						}
						else
						{
							if (value.Length>0)
							{
								Text=value;
							}
							else
							{
								Text="##/##/####";
							}
						}
						break;
					case DateFormat.Time12AM:
						if (value==null)
						{
							Text="##:## AM";
						}
						else
						{
							if (value.Length>0)
							{
								Text=value;
							}
							else
							{
								Text="##:## AM";
							}
						}
						break;
					case DateFormat.ShortDateTime12AM:
						if (value==null)
						{
							Text="##/##/#### ##:## AM";
						}
						else
						{
							if (value.Length>0)
							{
								Text=value;
							}
							else
							{
								Text="##/##/#### ##:## AM";
							}
						}
						break;
					case DateFormat.ShortDateTime24:
						if (value==null)
						{
							Text="##/##/#### ##:##";
						}
						else
						{
							if (value.Length>0)
							{
								Text=value;
							}
							else
							{
								Text="##/##/#### ##:##";
							}
						}
						break;
				}
			}

			get
			{
				string strIn;
				DateTime dtValue;
				// Any '#' in Text means an unfilled slot and gives null; a complete text is parsed
				// with the current culture and, on success, re-rendered with the case's pattern,
				// e.g. Time12AM text "02:30 PM" comes back as "02:30 PM".
				switch (_format)
				{
					case DateFormat.Time24:
						if (Text.IndexOf('#')==-1)
						{
							strIn=Text;
							// Empty text, or text that is only the separators after trimming outer
							// spaces, counts as no value and gives null.
							if (strIn.Trim()!="" & strIn.Trim()!="::")
							{
								if (DateTime.TryParse(strIn,out dtValue))
								{
									strRetValue=dtValue.ToString("HH:mm");
								}
								else
								{
									// A complete but unparsable time, such as hour 25, gives the
									// fixed string "00:00" rather than null.
									strRetValue="00:00";
								}
							}
							else
							{
								strRetValue=null;
							}
						}
						else
						{
							strRetValue=null;
						}
						break;
					case DateFormat.ShortDate:
						if (Text.IndexOf('#')==-1)
						{
							strIn=Text;
							if (strIn.Trim()!="" & strIn.Trim()!="//")
							{
								if (DateTime.TryParse(strIn,out dtValue))
								{
									// In a custom format string '/' stands for the culture's date
									// separator, so the result contains literal slashes only where
									// that separator is '/'.
									strRetValue=dtValue.ToString("dd/MM/yyyy");
								}
								else
								{
									// Unlike the time cases, an unparsable complete date returns
									// null, not a fallback string.
									strRetValue=null;
								}
							}
							else
							{
								// Returns directly, leaving strRetValue at whatever the previous
								// call stored.
								return null;
							}
						}
						else
						{
							strRetValue=null;
						}
						break;
					case DateFormat.Time12AM:
						if (Text.IndexOf('#')==-1)
						{
							strIn=Text;
							if (strIn.Trim()!="" & strIn.Trim()!="::")
							{
								if (DateTime.TryParse(strIn,out dtValue))
								{
									strRetValue=dtValue.ToString("hh:mm tt");
								}
								else
								{
									// Unparsable complete 12-hour time yields the literal "00:00
									// AM".
									strRetValue="00:00 AM";
								}
							}
							else
							{
								strRetValue=null;
							}
						}
						else
						{
							strRetValue=null;
						}
						break;
					case DateFormat.ShortDateTime12AM:
						if (Text.IndexOf('#')==-1)
						{
							strIn=Text;
							// Text reduced to the template's separators and AM/PM letters after
							// trimming counts as blank.
							if (strIn.Trim()!="" & strIn.Trim()!="// :AM" & strIn.Trim()!="// :PM")
							{
								if (DateTime.TryParse(strIn,out dtValue))
								{
									strRetValue=dtValue.ToString("dd/MM/yyyy hh:mm tt");
								}
								else
								{
									// Callers get this literal fallback text, not null, when a
									// complete date-time fails to parse.
									strRetValue="00/00/0000 00:00 AM";
								}
							}
							else
							{
								strRetValue=null;
							}
						}
						else
						{
							strRetValue=null;
						}
						break;
					case DateFormat.ShortDateTime24:
						if (Text.IndexOf('#')==-1)
						{
							strIn=Text;
							if (strIn.Trim()!="" & strIn.Trim()!="// :")
							{
								if (DateTime.TryParse(strIn,out dtValue))
								{
									strRetValue=dtValue.ToString("dd/MM/yyyy HH:mm");
								}
								else
								{
									strRetValue="00/00/0000 00:00";
								}
							}
							else
							{
								strRetValue=null;
							}
						}
						else
						{
							strRetValue=null;
						}
						break;
				}
				// Reached by every case except the ShortDate blank case, which returned above.
				return strRetValue;
			}
		} 

		/// <summary>
		/// KeyDown fires before KeyPress for each key, and setting SuppressKeyPress in KeyDown
		/// stops KeyPress, so KeyDown decides which keys reach the overwrite logic.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateTimeTextBox_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DateTimeTextBox_KeyPress);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Overtype: when the caret is inside the text, one character is selected so the typed one
		/// replaces it rather than being inserted, keeping Text at template length.
		/// </summary>
		private void DateTimeTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			switch (_format)
			{
				case DateFormat.Time24:
					if (SelectionStart<Text.Length)
					{
						SelectionLength=1;
						// When the character under the caret is ':', '/' or a space, the selection
						// start moves one past it, e.g. caret at 2 in "12:34" moves to 3, so
						// typing 5 gives "12:54".
						if (Convert.ToString(e.KeyChar)!=":"|Convert.ToString(e.KeyChar)!="/")
						{
							if (Convert.ToString(this.Text[SelectionStart])==":" | Convert.ToString(this.Text[SelectionStart])=="/" | Convert.ToString(this.Text[SelectionStart])==" ")
							{
								SelectionStart+=1;
							}
						}
					}
					break;
				case DateFormat.ShortDate:
					if (SelectionStart<Text.Length)
					{
						SelectionLength=1;
						// The date template has only '/' separators, so only those are stepped
						// over.
						if (Convert.ToString(e.KeyChar)!="/")
						{
							if (Convert.ToString(this.Text[SelectionStart])=="/" )
							{
								SelectionStart+=1;
							}
						}
					}
					break;
				case DateFormat.Time12AM:
					if (SelectionStart<Text.Length)
					{
						SelectionLength=1;
						// Same separator skip as Time24; in the 12-hour templates the space before
						// the A/P slot is stepped over too.
						if (Convert.ToString(e.KeyChar)!=":"|Convert.ToString(e.KeyChar)!="/")
						{
							if (Convert.ToString(this.Text[SelectionStart])==":" | Convert.ToString(this.Text[SelectionStart])=="/" | Convert.ToString(this.Text[SelectionStart])==" ")
							{
								SelectionStart+=1;
							}
						}
					}
					break;
				case DateFormat.ShortDateTime12AM:
					if (SelectionStart<Text.Length)
					{
						SelectionLength=1;
						if (Convert.ToString(e.KeyChar)!=":"|Convert.ToString(e.KeyChar)!="/")
						{
							if (Convert.ToString(this.Text[SelectionStart])==":" | Convert.ToString(this.Text[SelectionStart])=="/" | Convert.ToString(this.Text[SelectionStart])==" ")
							{
								SelectionStart+=1;
							}
						}
					}
					break;
				case DateFormat.ShortDateTime24:
					if (SelectionStart<Text.Length)
					{
						SelectionLength=1;
						if (Convert.ToString(e.KeyChar)!=":"|Convert.ToString(e.KeyChar)!="/")
						{
							if (Convert.ToString(this.Text[SelectionStart])==":" | Convert.ToString(this.Text[SelectionStart])=="/" | Convert.ToString(this.Text[SelectionStart])==" ")
							{
								SelectionStart+=1;
							}
						}
					}
					break;
			}
		}
		/// <summary>
		/// Gatekeeper for every key: keys past the template end and non-digit keys are suppressed,
		/// and Delete and Backspace are done by hand, restoring the template character at the slot
		/// so the length never changes. Among character keys only top-row digits D0–D9 pass
		/// (numeric keypad digits are suppressed), plus A, P and Space in the 12-hour formats.
		/// </summary>
		private void DateTimeTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			string strIn;
			char[] chrIn;
			switch (_format)
			{
				case DateFormat.Time24:
					// Position 5 is the end of "##:##"; Backspace still passes there so the last
					// digit can be cleared.
					if (SelectionStart >= 5 & e.KeyCode!=Keys.Back)
					{
						e.SuppressKeyPress=true;
					}
					else
					{
						// Delete on a separator or at the end would remove a template character,
						// so it is swallowed; the && stops before Text[SelectionStart] is indexed
						// at the end.
						if ((e.KeyCode==Keys.Delete) && (SelectionStart>=Text.Length || Convert.ToString(this.Text[SelectionStart])==":" | Convert.ToString(this.Text[SelectionStart])=="/" | Convert.ToString(this.Text[SelectionStart])==" "))
						{
							e.SuppressKeyPress=true;
						}
						else
						{
							if (((e.KeyCode>=Keys.D0 & e.KeyCode<=Keys.D9)|(e.KeyCode==Keys.Delete | e.KeyCode==Keys.Back|e.KeyCode==Keys.Left|e.KeyCode==Keys.Right))==false)
							{
								e.SuppressKeyPress=true;
							}
							else
							{
								// Delete writes back the template character (':' at index 2, '#'
								// elsewhere) instead of removing it, then moves one slot right.
								if (e.KeyCode==Keys.Delete)
								{
									chrIn=Text.ToCharArray();
									if (SelectionStart==2)
									{
										chrIn[SelectionStart]=':';
										e.SuppressKeyPress=true;
									}
									else
									{
										chrIn[SelectionStart]='#';
										e.SuppressKeyPress=true;
									}
									strIn=new string(chrIn);
									Text=strIn;
									SelectionStart+=1;
								}
								else
								{
									if (e.KeyCode==Keys.Back)
									{
										// Backspace clears the slot left of the caret the same
										// way, e.g. caret 3 in "12:34" restores index 2 to ':' and
										// leaves the caret at 2.
										if (SelectionStart>0)
										{
											chrIn=Text.ToCharArray();
											int intTemp=SelectionStart-1;
											if (intTemp==2)
											{
												chrIn[intTemp]=':';
											}
											else
											{
												chrIn[intTemp]='#';
											}
											strIn=new string(chrIn);
											Text=strIn;
											SelectionStart=intTemp;
											e.SuppressKeyPress=true;
										}
										else
										{
											e.SuppressKeyPress=true;
										}
									}
									else
									{
										// Arrows are moved by hand and the key suppressed; 2, 5,
										// 10 and 13 are separator slots across the templates and
										// get one extra step, e.g. Left from 3 goes to 2, then 1.
										if (e.KeyCode==Keys.Left)
										{
											if (SelectionStart>0)
											{
												SelectionStart-=1;
											}
											switch (SelectionStart)
											{
												case 2:
												case 5:
												case 10:
												case 13: SelectionStart-=1; break;
											}
											e.SuppressKeyPress=true;
										}
										else
										{
											// Right from 1 goes to 2, then 3, landing on the first
											// minute digit.
											if (e.KeyCode==Keys.Right)
											{
												SelectionStart+=1;
												switch (SelectionStart)
												{
													case 2:
													case 5:
													case 10:
													case 13: SelectionStart+=1; break;
												}
												e.SuppressKeyPress=true;
											}
										}
									}
								}
							}
						}
					}
					break;
				case DateFormat.ShortDate:
					// 10 is the end of "##/##/####".
					if (SelectionStart >= 10 & e.KeyCode!=Keys.Back)
					{
						e.SuppressKeyPress=true;
					}
					else
					{
						if (((e.KeyCode>=Keys.D0 & e.KeyCode<=Keys.D9)|(e.KeyCode==Keys.Delete | e.KeyCode==Keys.Back|e.KeyCode==Keys.Right|e.KeyCode==Keys.Left))==false)
						{
							e.SuppressKeyPress=true;
						}
						else
						{
							// Delete at or past the end is swallowed, and break leaves the whole
							// format switch, skipping the rest of this case.
							if (e.KeyCode==Keys.Delete)
							{
								chrIn=Text.ToCharArray();
								int tmp=SelectionStart;
								if (tmp>=chrIn.Length)
								{
									e.SuppressKeyPress=true;
									break;
								}
								// Slots 2 and 5 get '/' back, others '#'; tmp keeps the caret so
								// it can be put one past the cleared slot after Text is replaced.
								if (SelectionStart==2 | SelectionStart==5)
								{
									chrIn[SelectionStart]='/';
									Text=new String(chrIn);
									SelectionStart=tmp+1;
									e.SuppressKeyPress=true;

								}
								else
								{
									chrIn[SelectionStart]='#';
									strIn=new string(chrIn);
									Text=new string(chrIn);
									e.SuppressKeyPress=true;
									SelectionStart=tmp+1;
								}
							}
							else
							{
								// Backspace at position 0 is not suppressed and gets the text
								// box's normal handling; Left and Right also pass through, so in
								// this format they do not skip separators.
								if (e.KeyCode==Keys.Back)
								{
									if (SelectionStart>0)
									{
										chrIn=Text.ToCharArray();
										int intTemp=SelectionStart-1;
										if (intTemp==2|intTemp==5)
										{
											chrIn[intTemp]='/';
											e.SuppressKeyPress=true;
											strIn=new string(chrIn);
											Text=strIn;
											SelectionStart=intTemp;
										}
										else
										{
											chrIn[intTemp]='#';
											e.SuppressKeyPress=true;
											strIn=new string(chrIn);
											Text=strIn;
											SelectionStart=intTemp;
										}
									}
								}
							}
						}
					}
					break;
				case DateFormat.Time12AM:
					// 8 is the end of "##:## AM": slot 5 is the space, 6 holds A or P, 7 holds M.
					if (SelectionStart >= 8 & e.KeyCode!=Keys.Back)
					{
						e.SuppressKeyPress=true;
					}
					else
					{
						if ((e.KeyCode==Keys.Delete) && (SelectionStart>=Text.Length || Convert.ToString(this.Text[SelectionStart])==":" | Convert.ToString(this.Text[SelectionStart])=="/" | Convert.ToString(this.Text[SelectionStart])==" "))
						{
							e.SuppressKeyPress=true;
						}
						else
						{
							// A or P at the space (5) moves the caret to 6 and lets the key
							// through so KeyPress overwrites the A/P slot; at 6 it passes
							// directly; anywhere else it is swallowed.
							if ((e.KeyCode==Keys.A|e.KeyCode==Keys.P))
							{
								if (SelectionStart==5)
								{
									SelectionStart+=1;
								}
								else
								{
									if (SelectionStart!=6)
									{
										e.SuppressKeyPress=true;
									}
								}
							}
							else
							{
								// Space at slot 5 only steps over the space; at other positions it
								// is not suppressed here.
								if (e.KeyCode==Keys.Space)
								{
									if (SelectionStart==5)
									{
										SelectionStart+=1;
										e.SuppressKeyPress=true;
									}
								}
								else
								{
									if (((e.KeyCode>=Keys.D0 & e.KeyCode<=Keys.D9)|(e.KeyCode==Keys.Delete | e.KeyCode==Keys.Back|e.KeyCode==Keys.Left|e.KeyCode==Keys.Right))==false)
									{
										e.SuppressKeyPress=true;
									}
									else
									{
										// Delete restores ':' at 2, 'A' at 6 and 'M' at 7, so
										// clearing the suffix resets it to AM; slot 5 never gets
										// here because the check above swallows Delete on the
										// space.
										if (e.KeyCode==Keys.Delete)
										{
											chrIn=Text.ToCharArray();
											switch (SelectionStart)
											{
												case 2:
													chrIn[SelectionStart]=':';
													e.SuppressKeyPress=true;
													break;
												case 6:
													chrIn[SelectionStart]='A';
													e.SuppressKeyPress=true;
													break;
												case 7:
													chrIn[SelectionStart]='M';
													e.SuppressKeyPress=true;
													break;
												default:
													chrIn[SelectionStart]='#';
													e.SuppressKeyPress=true;
													break;
											}
											strIn=new string(chrIn);
											Text=strIn;
											SelectionStart+=1;
										}
										else
										{
											// Backspace restores the template character left of
											// the caret, including the space at 5.
											if (e.KeyCode==Keys.Back)
											{
												if (SelectionStart>0)
												{
													chrIn=Text.ToCharArray();
													int intTemp=SelectionStart-1;
													switch (intTemp)
													{
														case 2:
															chrIn[intTemp]=':';
															break;
														case 5:
															chrIn[intTemp]=' ';
															break;
														case 6:
															chrIn[intTemp]='A';
															break;
														case 7:
															chrIn[intTemp]='M';
															break;
														default:
															chrIn[intTemp]='#';
															break;
													}
													strIn=new string(chrIn);
													Text=strIn;
													SelectionStart=intTemp;
													e.SuppressKeyPress=true;
												}
												else
												{
													e.SuppressKeyPress=true;
												}
											}
											else
											{
												if (e.KeyCode==Keys.Left)
												{
													if (SelectionStart>0)
													{
														SelectionStart-=1;
													}
													// Slot 6 is in the skip list but only one extra step
													// is taken: Left from 7 goes to 6 then 5, and Right
													// from 4 goes to 5 then 6, landing on A/P.
													switch (SelectionStart)
													{
														case 2:
														case 5:
														case 6:
														case 10:
														case 13: SelectionStart-=1; break;
													}
													e.SuppressKeyPress=true;
												}
												else
												{
													if (e.KeyCode==Keys.Right)
													{
														SelectionStart+=1;
														switch (SelectionStart)
														{
															case 2:
															case 5:
															case 6:
															case 10:
															case 13: SelectionStart+=1; break;
														}
														e.SuppressKeyPress=true;
													}
												}
											}
										}
									}
								}
							}
						}
					}
					break;
				case DateFormat.ShortDateTime12AM:
					// 19 is the end of "##/##/#### ##:## AM": 10 and 16 are spaces, 13 is ':', 17
					// holds A or P, 18 holds M.
					if (SelectionStart >= 19 & e.KeyCode!=Keys.Back)
					{
						e.SuppressKeyPress=true;
					}
					else
					{
						// Same A/P rule as Time12AM shifted by 11: at 16 the caret moves to 17
						// before KeyPress overwrites that slot.
						if ((e.KeyCode==Keys.A|e.KeyCode==Keys.P))
						{
							if (SelectionStart==16)
							{
								SelectionStart+=1;
							}
							else
							{
								if (SelectionStart!=17)
								{
									e.SuppressKeyPress=true;
								}
							}
						}
						else
						{
							if (e.KeyCode==Keys.Space)
							{
								if (SelectionStart==16)
								{
									SelectionStart+=1;
									e.SuppressKeyPress=true;
								}
							}
							else
							{
								if (((e.KeyCode>=Keys.D0 & e.KeyCode<=Keys.D9)|(e.KeyCode==Keys.Delete | e.KeyCode==Keys.Back|e.KeyCode==Keys.Right|e.KeyCode==Keys.Left))==false)
								{
									e.SuppressKeyPress=true;
								}
								else
								{
									if (e.KeyCode==Keys.Delete)
									{
										chrIn=Text.ToCharArray();
										int tmp=SelectionStart;
										if (tmp>=chrIn.Length)
										{
											e.SuppressKeyPress=true;
											break;
										}
										// Every fixed slot gets its template character back,
										// including 'A' and 'M' at 17 and 18; Delete on a
										// separator is not swallowed in this format but rewrites
										// it and moves on.
										switch  (SelectionStart)
										{
											case 2:
											case 5:
												chrIn[SelectionStart]='/';
												Text=new String(chrIn);
												SelectionStart=tmp+1;
												e.SuppressKeyPress=true;
												break;
											case 13:
												chrIn[SelectionStart]=':';
												Text=new String(chrIn);
												SelectionStart=tmp+1;
												e.SuppressKeyPress=true;
												break;
											case 10:
											case 16:
												chrIn[SelectionStart]=' ';
												Text=new String(chrIn);
												SelectionStart=tmp+1;
												e.SuppressKeyPress=true;
												break;
											case 17:
												chrIn[SelectionStart]='A';
												Text=new String(chrIn);
												SelectionStart=tmp+1;
												e.SuppressKeyPress=true;
												break;
											case 18:
												chrIn[SelectionStart]='M';
												Text=new String(chrIn);
												SelectionStart=tmp+1;
												e.SuppressKeyPress=true;
												break;
											default:
												chrIn[SelectionStart]='#';
												strIn=new string(chrIn);
												Text=new string(chrIn);
												e.SuppressKeyPress=true;
												SelectionStart=tmp+1;
												break;
										}

									}
									else
									{
										// Backspace mirrors Delete one slot to the left; at
										// position 0 it is not suppressed.
										if (e.KeyCode==Keys.Back)
										{
											if (SelectionStart>0)
											{
												chrIn=Text.ToCharArray();
												int intTemp=SelectionStart-1;
												switch (intTemp)
												{
													case 2:
													case 5:
														chrIn[intTemp]='/';
														e.SuppressKeyPress=true;
														strIn=new string(chrIn);
														Text=strIn;
														SelectionStart=intTemp;
														break;
													case 10:
														chrIn[intTemp]=' ';
														e.SuppressKeyPress=true;
														strIn=new string(chrIn);
														Text=strIn;
														SelectionStart=intTemp;
														break;
													case 13:
														chrIn[intTemp]=':';
														e.SuppressKeyPress=true;
														strIn=new string(chrIn);
														Text=strIn;
														SelectionStart=intTemp;
														break;
													case 16:
														chrIn[intTemp]=' ';
														e.SuppressKeyPress=true;
														strIn=new string(chrIn);
														Text=strIn;
														SelectionStart=intTemp;
														break;
													case 17:
														chrIn[intTemp]='A';
														e.SuppressKeyPress=true;
														strIn=new string(chrIn);
														Text=strIn;
														SelectionStart=intTemp;
														break;
													case 18:
														chrIn[intTemp]='M';
														e.SuppressKeyPress=true;
														strIn=new string(chrIn);
														Text=strIn;
														SelectionStart=intTemp;
														break;
													default:
														chrIn[intTemp]='#';
														e.SuppressKeyPress=true;
														strIn=new string(chrIn);
														Text=strIn;
														SelectionStart=intTemp;
														break;
												}
											}
										}
										else
										{
											// The keys left here are digits, Left and Right: from
											// 16 on they are swallowed, so the suffix changes only
											// through A, P, Space, Delete and Backspace; below 16
											// they get normal handling.
											if (SelectionStart>=16)
											{
												e.SuppressKeyPress=true;
											}
										}
									}
								}
							}
						}
					}
					break;
				case DateFormat.ShortDateTime24:
					// Position 16 is the end of the 16-character "##/##/#### ##:##" template.
					if (SelectionStart >= 16 & e.KeyCode!=Keys.Back)
					{
						e.SuppressKeyPress=true;
					}
					else
					{
						if (((e.KeyCode>=Keys.D0 & e.KeyCode<=Keys.D9)|(e.KeyCode==Keys.Delete | e.KeyCode==Keys.Back|e.KeyCode==Keys.Right|e.KeyCode==Keys.Left))==false)
						{
							e.SuppressKeyPress=true;
						}
						else
						{
							if (e.KeyCode==Keys.Delete)
							{
								chrIn=Text.ToCharArray();
								int tmp=SelectionStart;
								if (tmp>=chrIn.Length)
								{
									e.SuppressKeyPress=true;
									break;
								}
								// Fixed slots are 2 and 5 for '/', 10 for the space and 13 for
								// ':'; each gets its template character back, every other slot
								// gets '#'.
								switch (SelectionStart)
								{
									case 2:
									case 5:
										chrIn[SelectionStart]='/';
										Text=new string(chrIn);
										SelectionStart=tmp+1;
										e.SuppressKeyPress=true;
										break;
									case 10:
										chrIn[SelectionStart]=' ';
										Text=new string(chrIn);
										SelectionStart=tmp+1;
										e.SuppressKeyPress=true;
										break;
									case 13:
										chrIn[SelectionStart]=':';
										Text=new string(chrIn);
										SelectionStart=tmp+1;
										e.SuppressKeyPress=true;
										break;
									default:
										chrIn[SelectionStart]='#';
										strIn=new string(chrIn);
										Text=new string(chrIn);
										e.SuppressKeyPress=true;
										SelectionStart=tmp+1;
										break;
								}
							}
							else
							{
								if (e.KeyCode==Keys.Back)
								{
									if (SelectionStart>0)
									{
										chrIn=Text.ToCharArray();
										int intTemp=SelectionStart-1;
										switch (intTemp)
										{
											case 2:
											case 5:
												chrIn[intTemp]='/';
												e.SuppressKeyPress=true;
												strIn=new string(chrIn);
												Text=strIn;
												SelectionStart=intTemp;
												break;
											case 10:
												chrIn[intTemp]=' ';
												e.SuppressKeyPress=true;
												strIn=new string(chrIn);
												Text=strIn;
												SelectionStart=intTemp;
												break;
											case 13:
												chrIn[intTemp]=':';
												e.SuppressKeyPress=true;
												strIn=new string(chrIn);
												Text=strIn;
												SelectionStart=intTemp;
												break;
											default:
												chrIn[intTemp]='#';
												e.SuppressKeyPress=true;
												strIn=new string(chrIn);
												Text=strIn;
												SelectionStart=intTemp;
												break;
										}
									}
								}
							}
						}
					}
					break;
			}
		}
		/// <summary>
		/// Checks numeric fields at fixed offsets (0 and 3, plus 11 and 14 for date-times) against
		/// upper limits only, so zero passes: day 00 with month 12 is accepted, month 13 rejected.
		/// The parameter shadows the field. Convert.ToInt32 throws FormatException on a slot still
		/// holding '#', so the text must be complete.
		/// </summary>
		private bool TestDateTime(DateFormat _format, String strIn)
		{
			switch (_format)
			{
				case DateFormat.Time24:
					// Hours up to 24 and minutes up to 59 pass here, while ShortDateTime24 below
					// caps hours at 23.
					if ((Convert.ToInt32(strIn.Substring(0,2))<=24)&&(Convert.ToInt32(strIn.Substring(3,2))<=59))
					{
						bReturn=true;
					}
					else
					{
						bReturn=false;
					}
					break;
				case DateFormat.ShortDate:
					if ((Convert.ToInt32(strIn.Substring(0,2))<=31)&&(Convert.ToInt32(strIn.Substring(3,2))<=12))
					{
						bReturn=true;
					}
					else
					{
						bReturn=false;
					}
					break;
				case DateFormat.Time12AM:
					if ((Convert.ToInt32(strIn.Substring(0,2))<=12)&&(Convert.ToInt32(strIn.Substring(3,2))<=59))
					{
						bReturn=true;
					}
					else
					{
						bReturn=false;
					}
					break;
				case DateFormat.ShortDateTime12AM:
					// The 12-hour variant caps hours at 12 and does not look at the AM/PM suffix.
					if ((Convert.ToInt32(strIn.Substring(0,2))<=31)&&(Convert.ToInt32(strIn.Substring(3,2))<=12)&&(Convert.ToInt32(strIn.Substring(11,2))<=12)&&(Convert.ToInt32(strIn.Substring(14,2))<=59))
					{
						bReturn=true;
					}
					else
					{
						bReturn=false;
					}
					break;
				case DateFormat.ShortDateTime24:
					if ((Convert.ToInt32(strIn.Substring(0,2))<=31)&&(Convert.ToInt32(strIn.Substring(3,2))<=12)&&(Convert.ToInt32(strIn.Substring(11,2))<=23)&&(Convert.ToInt32(strIn.Substring(14,2))<=59))
					{
						bReturn=true;
					}
					else
					{
						bReturn=false;
					}
					break;
			}
			return bReturn;
		} 
	}
}
