/*
 * Draws stored absorbance curves on the chart image and fills a measurement form's data panels and
 * grids from the current archived curve. It also handles the arrow and page buttons that resize
 * the absorbance axis and scroll the grids. Curves pass through shared Global state: the chosen
 * curve's Data_1 is placed in Global.myCurveArray, a copy of Global.bgImage_Blank is drawn on, and
 * the result is stored in Global.bgImage_Chart. The resize handlers rebuild Global.bgImage_Blank,
 * so the next curve refresh draws on the new axes. Navigation handlers come in MouseDown/MouseUp
 * pairs: MouseDown only shows a pressed image when a move is possible, and MouseUp changes the
 * caller's row or column offset through ref parameters.
 */
#region

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Q9000.Properties;

#endregion

namespace Q9000.Classes
{
	internal partial class Functions
	{
		#region Data Presentation Method

		/// <summary>
		/// Draws one or several curves on a fresh copy of the blank axes and shows the result in
		/// spectrum. A numberRecords of zero returns before anything is drawn. In single-line mode
		/// numberRecords is also the dictionary key of the curve drawn. Multi-line mode instead
		/// takes curve IDs from the first cell of each selected table row.
		/// </summary>
		public static void DataPresentation_Refresh_Curve(int numberRecords, bool isMultiLine, Panel msgBoard,
			PictureBox spectrum, DataGridView table)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

			if (numberRecords == 0)
			{
				return;
			}

			//	Compose graphic
			Bitmap bgBitmap = new Bitmap(Global.bgImage_Blank);
			// Copying Global.bgImage_Blank leaves the blank axes untouched, so each refresh starts
			// from empty axes rather than adding to earlier curves.
			Graphics gPlot = Graphics.FromImage(bgBitmap);

			//	Coordination system setting
			gPlot.ResetTransform();
			// After this scale, drawing coordinates are in thousandths of a pixel: a point at
			// 250000 lands 250 pixels in.
			gPlot.ScaleTransform(0.001f, 0.001f);
			Pen pen = new Pen(Brushes.Blue);
			pen.Width = 1;
			pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

			//	Draw single line
			if (!isMultiLine)
			{
				// The single curve is looked up under the key numberRecords and drawn in black,
				// after Global.myCurveArray is set to its data.
				Global.myCurveArray = Global.curveDictionary[numberRecords].Data_1;
				pen.Color = Color.Black;
				Draw_Curve_Absorbance(gPlot, pen);
			}

			//	Draw multi-line
			else
			{
				msgBoard.Visible = true;
				msgBoard.BringToFront();

				// Each child of msgBoard is cast to Label by the foreach, so the board must hold
				// only labels.
				foreach (Label label in msgBoard.Controls)
				{
					if (label.Name == "lblAction")
					{
						label.Text = "Loading curves,  please wait . . .";
					}

					if (label.Name == "lblScanType")
					{
						label.Visible = false;
					}
				}

				// DoEvents lets the message board repaint before the drawing loop occupies the UI
				// thread.
				Application.DoEvents();

				int curveID = 0;

				for (int i = 0; i < table.SelectedRows.Count; i++)
				{
					curveID = Convert.ToInt32(table.SelectedRows[i].Cells[0].Value);

					Global.myCurveArray = Global.curveDictionary[curveID].Data_1;

					// The colour is derived from the ID so that curves differ: ID 3 gives (120,
					// 165, 150) and ID 2 gives (250, 110, 15).
					pen.Color = Color.FromArgb((125*curveID)%255, (55*curveID)%255, (135*curveID)%255);

					Draw_Curve_Absorbance(gPlot, pen);
				}
				// The board is hidden only after every selected curve has been drawn.
				msgBoard.Visible = false;
			}

			//compose image and show in the chart
			Global.bgImage_Chart = bgBitmap;
			spectrum.Image = Global.bgImage_Chart;
		}


		/// <summary>
		/// Fills the data panels and row 0 of both grids for curveID. Absorbances come from
		/// Global.archiveCurve, while the grid's ID, name and sample ID come from
		/// curveDictionary[curveID]. master.Name chooses which absorbance drives the concentration
		/// and which column layout the full grid gets.
		/// </summary>
		public static void DataPresentation_Refresh_Data(int curveID, int numberRecords, Panel pnlData,
			Panel pnlDataGraphic, DataGridView _gridFull, DataGridView _gridPartial, Form master)
		{
			Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
			Global.myCurveArray = Global.archiveCurve.Data_1;

			string dyeName1 = "None";
			string dyeName2 = "None";
			// txt is created only for type comparison; exact GetType equality means subclasses of
			// TextBox are not matched.
			TextBox txt = new TextBox();

			#region Key Presentation

			// Dye names stay "None" unless text boxes named txtDye1 or txtDye2 are found inside
			// pnlDye.
			foreach (Control item in pnlData.Controls)
			{
				if (item.Name == "pnlDye")
				{
					foreach (Control txtItem in item.Controls)
					{
						if (txtItem.GetType() == txt.GetType())
						{
							if (txtItem.Name == "txtDye1")
								dyeName1 = txtItem.Text;

							else if (txtItem.Name == "txtDye2")
								dyeName2 = txtItem.Text;
						}
					}
				}
			}

			// Each wavelength is turned into an array index by WavelengthToPixel, and each value
			// read there is rounded to three decimals.
			int indexAbs = WavelengthToPixel(Global.waveObserved);

			//	DNA:230
			int indexFar = WavelengthToPixel(230);

			//	RNA:260
			int indexNum = WavelengthToPixel(260);

			//	e.g.: ProA280, Protein
			int indexProa = WavelengthToPixel(280);

			//	Problematic solution  A350
			int indexSol = WavelengthToPixel(350);

			//	turbidity of  A600
			int indexTur = WavelengthToPixel(600);
			double absorbance = Math.Round(Global.myCurveArray[indexAbs], 3);
			double absorbanceFar = Math.Round(Global.myCurveArray[indexFar], 3);
			double absorbanceNum = Math.Round(Global.myCurveArray[indexNum], 3);
			double absorbanceProA = Math.Round(Global.myCurveArray[indexProa], 3);
			double absorbanceSol = Math.Round(Global.myCurveArray[indexSol], 3);
			double absorbanceTur = Math.Round(Global.myCurveArray[indexTur], 3);
			// Ratios are taken from the already rounded values, e.g. 1.000 / 0.500 gives 2.000.
			double comparative_rna = Math.Round(absorbanceNum/absorbanceFar, 3);
			double comparative_pro = Math.Round(absorbanceNum/absorbanceProA, 3);

			#endregion

			#region Dye Variate

			int wave1 = 260;
			var abs1 = 0.0;
			var conc1 = 0.0f;
			int wave2 = 260;
			var abs2 = 0.0;
			var conc2 = 0.0f;
			int index;
			long extinction;

			// If the name matches no dye, the loop ends with index equal to numberOfDyes. wave1
			// then stays 260, abs1 is read at 260, and conc1 stays 0.
			if (dyeName1 != "None")
			{
				for (index = 0; index < Global.numberOfDyes; index++)
				{
					if (Global.DyeArray[index].name == dyeName1)
					{
						wave1 = Global.DyeArray[index].wave;
						break;
					}
				}

				int indexDye1 = WavelengthToPixel(wave1);
				abs1 = Math.Round(Global.myCurveArray[indexDye1], 3);
				if (index < Global.numberOfDyes)
				{
					extinction = Global.DyeArray[index].extinction;
					// The absorbance is divided by 10 before the concentration call, so abs1 of
					// 0.850 passes 0.085.
					conc1 = Get_DyeConcentration(abs1/10, extinction);
				}
			}

			// The second dye follows the same rule, reusing index from a fresh search.
			if (dyeName2 != "None")
			{
				for (index = 0; index < Global.numberOfDyes; index++)
				{
					if (Global.DyeArray[index].name == dyeName2)
					{
						wave2 = Global.DyeArray[index].wave;
						break;
					}
				}

				int indexDye2 = WavelengthToPixel(wave2);
				abs2 = Math.Round(Global.myCurveArray[indexDye2], 3);
				if (index < Global.numberOfDyes)
				{
					extinction = Global.DyeArray[index].extinction;
					conc2 = Get_DyeConcentration(abs2/10, extinction);
				}
			}

			#endregion

			#region Concentration Recalculation

			// Form names not listed in the switch keep this starting value of 260 rather than an
			// absorbance.
			var comparative = 260d;

			switch (master.Name)
			{
				//	Primary OD&Concentration for NucleicAcid Module, rna comparative pro
				case "frmMicroArray":
				case "frmNucleicAcid":

					comparative = absorbanceNum;
					break;

				//	Mix Primary OD&Concentration for Labeled Protein & Pro.A280% Module, pro comparative rna
				case "frmLabeledProteins":
				case "frmProA280":

					comparative = absorbanceProA;
					break;

				//	General Primary OD&Concentration
				case "frmUV_VIS":

					comparative = absorbanceSol;
					break;

				//	Primary OD&Concentration for Turbidity Module
				case "frmCell":

					comparative = absorbanceTur;
					break;
			}

			// The flag is reset on every call; acquisition modes other than the three checked
			// below leave it false.
			m_showRecommendation = false;

			//	Consider Dilution lilatation
			if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
			{
				if (comparative >= 1.5*Global.convertTo_10mm)
				{
					m_showRecommendation = true;
				}
			}
			else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
			{
				if (comparative < 60)
				{
					m_showRecommendation = true;
				}
			}
			else if (Global.archiveCurve.Acquisition_Mod == "Normal")
			{
				// In Normal mode the flag is set only when the auto path mode is AUTO_OFF or
				// AUTO_05_025 and comparative is at least 60. For example, 61.2 with AUTO_OFF sets
				// it, and 61.2 under another auto mode does not.
				if (Global.controlParameter.autoPathModeType == Global.AUTO_OFF || Global.controlParameter.autoPathModeType ==
					Global.AUTO_05_025)
				{
					if (comparative >= 60)
					{
						m_showRecommendation = true;
					}
				}
			}

			// For Cuvette data the dilution factor is applied after rounding: comparative 1.234
			// with SampleTypeValue 50 gives 61.7, and a dilutionRate of 2 makes it 123.4.
			double concentration = Math.Round(comparative*Global.archiveCurve.SampleTypeValue, 3);

			if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
			{
				concentration *= Global.dilutionRate;
			}

			#endregion

			#region Last-Curve/Data-Preview Presentation

			//	Data touch
			foreach (Control item in pnlData.Controls)
			{
				#region  Absorbance

				// Text boxes lying directly on pnlData are matched by name. txtSampleID and
				// txtIDNumber are only overwritten in history view, otherwise they keep their
				// current text.
				if (item.GetType() == txt.GetType())
				{
					switch (item.Name)
					{
						case "txtAbsorbance":
							item.Text = string.Format("{0:F3}", absorbance);
							break;

						case "txtAbsorbance_230":
							item.Text = string.Format("{0:F3}", absorbanceFar);
							break;

						case "txtAbsorbance_260":
							item.Text = string.Format("{0:F3}", absorbanceNum);
							break;

						case "txtAbsorbance_280":
							item.Text = string.Format("{0:F3}", absorbanceProA);
							break;

						case "txtAbsorbance_350":
							item.Text = string.Format("{0:F3}", absorbanceSol);
							break;

						case "txtAbsorbance_600":
							item.Text = string.Format("{0:F3}", absorbanceTur);
							break;

						//	Comparison
						case "txtAbsorbance_260vs230":
							item.Text = string.Format("{0:F3}", comparative_rna);
							break;

						case "txtAbsorbance_260vs280":

							item.Text = string.Format("{0:F3}", comparative_pro);
							break;

						//	Concentration
						case "txtConcentration":

							item.Text = string.Format("{0:F3}", concentration);
							break;

						//	Retrospect
						case "txtSampleID":

							if (Global.viewHistory)
							{
								item.Text = Global.archiveCurve.SampleName;
							}

							break;

						case "txtIDNumber":

							if (Global.viewHistory)
							{
								item.Text = Global.archiveCurve.SampleID.ToString();
							}

							break;
					}
				}

				#endregion

				else if (item.GetType() == pnlData.GetType())
				{
					// Text boxes one level down inside pnlCommon get the same absorbance values,
					// and those inside pnlDye get the dye results. Deeper nesting is not searched.
					if (item.Name == "pnlCommon")
					{
						foreach (Control subItem in item.Controls)
						{
							if (subItem.GetType() == txt.GetType())
							{
								switch (subItem.Name)
								{
										#region Absorbance

									case "txtAbsorbance":
										subItem.Text = string.Format("{0:F3}", absorbance);
										break;

									case "txtAbsorbance_230":
										subItem.Text = string.Format("{0:F3}", absorbanceFar);
										break;

									case "txtAbsorbance_260":
										subItem.Text = string.Format("{0:F3}", absorbanceNum);
										break;

									case "txtAbsorbance_280":
										subItem.Text = string.Format("{0:F3}", absorbanceProA);
										break;

									case "txtAbsorbance_350":
										subItem.Text = string.Format("{0:F3}", absorbanceSol);
										break;

									case "txtAbsorbance_600":
										subItem.Text = string.Format("{0:F3}", absorbanceTur);
										break;

										//	Comparison
									case "txtAbsorbance_260vs230":
										subItem.Text = string.Format("{0:F3}", comparative_rna);
										break;

									case "txtAbsorbance_260vs280":

										subItem.Text = string.Format("{0:F3}", comparative_pro);
										break;

										#endregion
								}
							}
						}
					}
						//	Dye Absorbance
					else if (item.Name == "pnlDye")
					{
						foreach (Control subItem in item.Controls)
						{
							if (subItem.GetType() == txt.GetType())
							{
								switch (subItem.Name)
								{
									case "txtDye1_Absorbance":
										subItem.Text = string.Format("{0:F3}", abs1);
										break;

									case "txtDye1_Concentration":
										subItem.Text = string.Format("{0:F3}", conc1);
										break;

									case "txtDye2_Absorbance":
										subItem.Text = string.Format("{0:F3}", abs2);
										break;

									case "txtDye2_Concentration":
										subItem.Text = string.Format("{0:F3}", conc2);
										break;
								}
							}
						}
					}
				}
			}

			#endregion

			#region Grid Presentation

			int timeColumn = 0;
			// Only row 0 of each grid is written; cells 0 to 2 hold the curve ID, sample name and
			// sample ID.
			_gridPartial.Rows[0].Cells[0].Value = curveID;
			_gridPartial.Rows[0].Cells[1].Value = Global.curveDictionary[curveID].SampleName;
			_gridPartial.Rows[0].Cells[2].Value = Global.curveDictionary[curveID].SampleID;

			// The partial grid shows one absorbance for frmUV_VIS, the observed and A600 values
			// for frmCell, and the 260/280 pair for every other form.
			if (master.Name == "frmUV_VIS")
			{
				_gridPartial.Rows[0].Cells[3].Value = absorbance;
			}
			else if (master.Name == "frmCell")
			{
				_gridPartial.Rows[0].Cells[3].Value = absorbance;
				_gridPartial.Rows[0].Cells[4].Value = absorbanceTur;
			}
			else
			{
				_gridPartial.Rows[0].Cells[3].Value = absorbanceNum;
				_gridPartial.Rows[0].Cells[4].Value = absorbanceProA;
			}

			_gridFull.Rows[0].Cells[0].Value = curveID;
			_gridFull.Rows[0].Cells[1].Value = Global.curveDictionary[curveID].SampleName;
			_gridFull.Rows[0].Cells[2].Value = Global.curveDictionary[curveID].SampleID;


			// Each form writes its own column layout, which sets timeColumn. For example,
			// frmProA280 fills cells 3 to 10, so the time goes in cell 11.
			if (master.Name == "frmUV_VIS")
			{
				_gridFull.Rows[0].Cells[3].Value = Global.waveObserved;
				_gridFull.Rows[0].Cells[4].Value = absorbance;
				timeColumn = 5;
			}
			else if (master.Name == "frmCell")
			{
				_gridFull.Rows[0].Cells[3].Value = Global.waveObserved;
				_gridFull.Rows[0].Cells[4].Value = absorbance;
				_gridFull.Rows[0].Cells[5].Value = absorbanceTur;
				timeColumn = 6;
			}
			else if (master.Name == "frmNucleicAcid")
			{
				_gridFull.Rows[0].Cells[3].Value = Global.archiveCurve.SampleType;
				_gridFull.Rows[0].Cells[4].Value = Global.archiveCurve.SampleTypeValue;
				_gridFull.Rows[0].Cells[5].Value = concentration;
				_gridFull.Rows[0].Cells[6].Value = comparative_pro;
				_gridFull.Rows[0].Cells[7].Value = comparative_rna;
				_gridFull.Rows[0].Cells[8].Value = Global.waveObserved;
				_gridFull.Rows[0].Cells[9].Value = absorbance;
				_gridFull.Rows[0].Cells[10].Value = absorbanceNum;
				_gridFull.Rows[0].Cells[11].Value = absorbanceProA;
				timeColumn = 12;
			}
			else if (master.Name == "frmProA280")
			{
				_gridFull.Rows[0].Cells[3].Value = Global.archiveCurve.SampleType;
				_gridFull.Rows[0].Cells[4].Value = Global.archiveCurve.SampleTypeValue;
				_gridFull.Rows[0].Cells[5].Value = concentration;
				_gridFull.Rows[0].Cells[6].Value = comparative_pro;
				_gridFull.Rows[0].Cells[7].Value = Global.waveObserved;
				_gridFull.Rows[0].Cells[8].Value = absorbance;
				_gridFull.Rows[0].Cells[9].Value = absorbanceNum;
				_gridFull.Rows[0].Cells[10].Value = absorbanceProA;
				timeColumn = 11;
			}
			else
			{
				_gridFull.Rows[0].Cells[3].Value = Global.archiveCurve.SampleType;
				_gridFull.Rows[0].Cells[4].Value = Global.archiveCurve.SampleTypeValue;
				_gridFull.Rows[0].Cells[5].Value = concentration;

				_gridFull.Rows[0].Cells[6].Value = comparative_pro;
				_gridFull.Rows[0].Cells[7].Value = absorbanceNum;
				_gridFull.Rows[0].Cells[8].Value = absorbanceProA;

				_gridFull.Rows[0].Cells[9].Value = Global.waveObserved;
				_gridFull.Rows[0].Cells[10].Value = absorbance;

				_gridFull.Rows[0].Cells[11].Value = dyeName1;
				_gridFull.Rows[0].Cells[12].Value = wave1;
				_gridFull.Rows[0].Cells[13].Value = abs1;
				_gridFull.Rows[0].Cells[14].Value = conc1;

				_gridFull.Rows[0].Cells[15].Value = dyeName2;
				_gridFull.Rows[0].Cells[16].Value = wave2;
				_gridFull.Rows[0].Cells[17].Value = abs2;
				_gridFull.Rows[0].Cells[18].Value = conc2;

				timeColumn = 19;
			}

			// timeColumn is the column just after the last one filled for this form. History view
			// shows the full date, live view only the time.
			if (Global.viewHistory)
			{
				_gridFull.Rows[0].Cells[timeColumn].Value = Global.archiveCurve.Acquisition_Date.ToString("yy/MM/dd  HH:mm:ss");
			}
			else
			{
				_gridFull.Rows[0].Cells[timeColumn].Value = Global.archiveCurve.Acquisition_Date.ToLongTimeString();
			}

			// With more than 8 records, the same page size the navigation handlers use, all up and
			// down buttons are made visible. Only the down buttons get their enabled images here.
			if (numberRecords > 8)
			{
				PictureBox pic = new PictureBox();
				foreach (Control item in pnlDataGraphic.Controls)
				{
					if (item.GetType() == pic.GetType())
					{
						pic = (PictureBox) item;
						if (pic.Name.Contains("_Down") || pic.Name.Contains("_Up"))
						{
							pic.Visible = true;
						}

						if (pic.Name == "picData_Down")
						{
							pic.Image = Resources.arrayDown_enabled;
						}
						if (pic.Name == "picPage_Down")
						{
							pic.Image = Resources.pageDown_enabled;
						}
					}
				}
			}

			#endregion
		}

		#endregion

		#region Data Navigation Method

		#region Resize

		/// <summary>
		/// Shows the pressed image unless the axis is already at its limit of 1 or
		/// Global.MAX_ABSORBANCE_DISPLAY. At a limit it returns without refreshing, so the image
		/// stays as it was.
		/// </summary>
		public static void DataNevigation_ChartResize_MouseDown(PictureBox _sender, int maxAbsorbance)
		{
			if (_sender.Name == "picDown_Abs")
			{
				if (maxAbsorbance == 1)
				{
					return;
				}
				_sender.Image = Resources.arrayDown_actived;
			}
			else if (_sender.Name == "picUp_Abs")
			{
				if (maxAbsorbance == Global.MAX_ABSORBANCE_DISPLAY)
				{
					return;
				}

				_sender.Image = Resources.arrayUp_actived;
			}
			_sender.Refresh();
		}

		/// <summary>
		/// Steps maxAbsorbance by one within 1 to Global.MAX_ABSORBANCE_DISPLAY, e.g. 3 becomes 2
		/// on the down button. It then rebuilds the blank axes and shows them on chart. Any drawn
		/// curves disappear until DataPresentation_Refresh_Curve draws again.
		/// </summary>
		public static void DataNevigation_ChartResize_MouseUp(PictureBox _sender, PictureBox chart, ref int maxAbsorbance)
		{
			if (_sender.Name == "picDown_Abs")
			{
				if (maxAbsorbance == 1)
				{
					return;
				}

				_sender.Image = Resources.arrayDown_disabled;
				maxAbsorbance -= 1;
			}
			else if (_sender.Name == "picUp_Abs")
			{
				if (maxAbsorbance == Global.MAX_ABSORBANCE_DISPLAY)
				{
					return;
				}

				_sender.Image = Resources.arrayUp_disabled;
				maxAbsorbance += 1;
			}
			_sender.Refresh();
			// Replacing Global.bgImage_Blank means the next DataPresentation_Refresh_Curve copies
			// the new axes. The chart and Global.bgImage_Chart show the empty axes meanwhile.
			Global.bgImage_Blank = Coordinate_System(maxAbsorbance, "10 mm");
			chart.Image = Global.bgImage_Blank;
			Global.bgImage_Chart = Global.bgImage_Blank;
		}

		#endregion

		#region Draging

		/// <summary>
		/// Shows the pressed image only where the matching MouseUp would move. The bounds are the
		/// same: a row offset above 0 for up, indexFirstRow + 8 below numberRecords for down, a
		/// column offset above 3 for left, and below Columns.Count - 5 for right.
		/// </summary>
		public static void DataNevigation_MouseDown(PictureBox _sender, int numberRecords, int indexFirstRow,
			int indexFirstCell, DataGridView _gridFull)
		{
			switch (_sender.Name)
			{
					#region Draging Vertical

				case "picData_Up":
					if (indexFirstRow <= 0)
					{
						break;
					}
					_sender.Image = Resources.arrayUp_actived;
					break;

				case "picData_Down":
					if (indexFirstRow + 8 >= numberRecords)
					{
						break;
					}
					_sender.Image = Resources.arrayDown_actived;
					break;

				case "picPage_Up":
					if (indexFirstRow <= 0)
					{
						break;
					}
					_sender.Image = Resources.pageUp_actived;
					break;

				case "picPage_Down":
					if (indexFirstRow + 8 >= numberRecords)
					{
						break;
					}
					_sender.Image = Resources.pageDown_actived;
					break;

					#endregion

					#region Draging Horizontal

				case "picData_Left":
					if (indexFirstCell <= 3)
					{
						break;
					}
					_sender.Image = Resources.arrayLeft_actived;
					break;

				case "picData_Right":
					if (indexFirstCell >= _gridFull.Columns.Count - 5)
					{
						break;
					}
					_sender.Image = Resources.arrayRight_actived;
					break;

					#endregion
			}
			_sender.Refresh();
		}

		/// <summary>
		/// Moves the row or column offset for the button released, scrolls both grids to the new
		/// row, and then resets the up and down button images from the new offset.
		/// </summary>
		public static void DataNevigation_MouseUp(PictureBox _sender, PictureBox picData_Down, PictureBox picData_Up,
			PictureBox picData_Left, PictureBox picData_Right, PictureBox picPage_Down, PictureBox picPage_Up,
			int numberRecords, ref int indexFirstRow, ref int indexFirstCell, DataGridView _gridFull,
			DataGridView _gridPartial)
		{
			switch (_sender.Name)
			{
					#region Draging Vertical

				case "picData_Up":
					if (indexFirstRow == 0)
					{
						return;
					}

					indexFirstRow -= 1;
					break;

				case "picData_Down":
					if (indexFirstRow + 8 >= numberRecords)
					{
						return;
					}

					indexFirstRow += 1;
					break;

				case "picPage_Up":
					if (numberRecords == 0)
					{
						return;
					}
					// Page up moves back 8 rows, clamped at 0, so offset 5 becomes 0. The guard
					// only tests for an empty list, so at row 0 the offset stays 0.
					indexFirstRow -= 8;
					if (indexFirstRow < 0)
					{
						indexFirstRow = 0;
					}
					break;

				case "picPage_Down":
					if (indexFirstRow + 8 >= numberRecords)
					{
						return;
					}
					// The clamp keeps a full last page: with 20 records and offset 10, the step
					// gives 18, which is cut to 12, so rows 12 to 19 show.
					indexFirstRow += 8;
					if (indexFirstRow + 8 > numberRecords)
					{
						indexFirstRow = numberRecords - 8;
					}
					break;

					#endregion

					#region Draging Horizontal

				case "picData_Left":
					if (indexFirstCell <= 3)
					{
						return;
					}
					// The offset is lowered before the column is shown, so the column hidden by
					// the last right step reappears. Columns 0 to 2 are never hidden because the
					// offset stays at 3 or more.
					indexFirstCell -= 1;
					_gridFull.Columns[indexFirstCell].Visible = true;

					if (indexFirstCell <= 3)
					{
						_sender.Image = Resources.arrayLeft_disabled;
					}
					else
					{
						_sender.Image = Resources.arrayLeft_enabled;
					}
					_sender.Refresh();

					picData_Right.Image = Resources.arrayRight_enabled;

					break;

				case "picData_Right":
					if (indexFirstCell == _gridFull.Columns.Count - 5)
					{
						return;
					}

					// The current first column is hidden before advancing: at offset 3, column 3
					// is hidden and the offset becomes 4.
					_gridFull.Columns[indexFirstCell].Visible = false;
					indexFirstCell += 1;

					if (indexFirstCell == _gridFull.Columns.Count - 5)
					{
						_sender.Image = Resources.arrayRight_disabled;
					}
					else
					{
						_sender.Image = Resources.arrayRight_enabled;
					}
					picData_Left.Image = Resources.arrayLeft_enabled;
					break;

					#endregion
			}

			// Both grids scroll to the same row so their rows stay side by side; this step is
			// skipped when there are no records.
			if (numberRecords > 0)
			{
				_gridFull.FirstDisplayedScrollingRowIndex = indexFirstRow;
				_gridPartial.FirstDisplayedScrollingRowIndex = indexFirstRow;
			}

			// The up and down images are recomputed from the new offset whichever button was
			// released, so a horizontal step also refreshes them.
			if (indexFirstRow == 0)
			{
				picData_Up.Image = Resources.arrayUp_disabled;
				picPage_Up.Image = Properties.Resources.pageUp_disabled;
			}
			else
			{
				picData_Up.Image = Resources.arrayUp_enabled;
				picPage_Up.Image = Properties.Resources.pageUp_enabled;
			}

			if (indexFirstRow + 8 >= numberRecords)
			{
				picData_Down.Image = Resources.arrayDown_disabled;
				picPage_Down.Image = Properties.Resources.pageDown_disabled;
			}
			else
			{
				picData_Down.Image = Resources.arrayDown_enabled;
				picPage_Down.Image = Properties.Resources.pageDown_enabled;
			}
			_sender.Refresh();
		}

		#endregion

		#endregion
	}
}
