/*
 * Implements a form for editing an explanation sheet in the user's Excel workbooks. On load it
 * builds the workbook paths and then fills its editors. Plain values and target cell addresses
 * come from application settings, and figures are read from four other workbooks at cells named in
 * settings. Saving stores the editor values in the settings config and writes each value into the
 * explanation sheet, keyed by its target cell address. Preview and print hand that sheet to Excel.
 * The check-box handlers keep the underground option apart from the other three base options and
 * set the dig radio group to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ProjectApp.Base;
using ProjectApp.BusinessCtls;
using System.Diagnostics;

namespace ProjectApp
{
    /// <summary>
    /// 工程量说明窗体类。
    /// </summary>
    public partial class ExplainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Full paths of the five workbooks. They are set in ExplainForm_Load before DataBind runs,
        /// and DataBind, the save handler and the preview and print handlers all read them.
        /// </summary>
        private string explainFullFileName;
        private string frameFullFileName;
        private string wallFullFileName;
        private string aloneGroundFullFileName;
        private string underFullFileName;

        /// <summary>
        /// Layout and editor controls of the form. The private properties further down read and
        /// write the Text of these editors, so the rest of the code works through those properties.
        /// </summary>
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;
        private TextEdit AddressEd;
        private LabelControl labelControl1;
        private TextEdit WallPlankEd;
        private LayoutControlItem layoutControlItem2;
        private TextEdit ConveyanceEd;
        /// <summary>
        /// DigRG's first item is forced by the underground option, and its second item is chosen by
        /// each of the other three base options.
        /// </summary>
        private RadioGroup RangeRG;
        private RadioGroup DigRG;
        private TextEdit FloorEd;
        private LabelControl labelControl5;
        private TextEdit RuleEd;
        private TextEdit PictureEd;
        private TextEdit FramePlankDiaEd;
        private TextEdit WallDiaEd;
        private TextEdit WallPoleEd;
        private TextEdit WallVerticalEd;
        private TextEdit WallHorizontalEd;
        private TextEdit FramePlankEd;
        private TextEdit FramePoleEd;
        private LabelControl labelControl6;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit OtherTieInCellEd;
        private TextEdit FramePlankDiaCellEd;
        private TextEdit WallDiaCellEd;
        private TextEdit WallPlankCellEd;
        private TextEdit WallPoleCellEd;
        private TextEdit WallVerticalCellEd;
        private TextEdit WallHorizontalCellEd;
        private TextEdit FramePlankCellEd;
        private TextEdit FramePoleCellEd;
        private TextEdit DigCellEd;
        private TextEdit FloorCellEd;
        private TextEdit RuleCellEd;
        private TextEdit PictureCellEd;
        private TextEdit RangeCellEd;
        private TextEdit AddressCellEd;
        private TextEdit BaseTypeCellEd;
        private TextEdit ConveyanceCellEd;
        private RadioGroup FrameRG;
        private TextEdit FrameTypeCellEd;
        private TextEdit NatureCellEd;
        private TextEdit NatureEd;
        private TextEdit PictureSumCellEd;
        private TextEdit PictureSumEd;
        private TextEdit StakeCellEd;
        private TextEdit BuildAreaCellEd;
        private TextEdit BuildAreaEd;
        private TextEdit BuildCellEd;
        private TextEdit BuildEd;
        /// <summary>
        /// Base-type check boxes whose captions GetBaseType joins into the base type text. The
        /// check-box handlers keep the underground box apart from the other three.
        /// </summary>
        private CheckEdit ZctCheckEd;
        private CheckEdit DjCheckEd;
        private CheckEdit TjCheckEd;
        private CheckEdit UnderCheckEd;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// Stake check boxes whose captions are set at load from the stake sheet names and joined
        /// by GetStake.
        /// </summary>
        private CheckEdit ManStakeCheckEd;
        private CheckEdit RushStakeCheckEd;
        private CheckEdit PressStakeCheckEd;
        private SimpleButton CloseButton;
        private SimpleButton SaveSetButton;
        private SimpleButton PasswdButton;
        private SimpleButton colseExButton;
        private SimpleButton PreviewButton;
        private SimpleButton SaveButton;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private SimpleButton PrintButton;
        private LabelControl labelControl7;
        private LayoutControlItem layoutControlItem62;
        private SimpleLabelItem simpleLabelItem1;
        private TextEdit OtherTieInEd;
        private TextEdit FloorTieInEd;
        private TextEdit BaseTieInEd;
        /// <summary>
        /// Multi-line editor behind OtherExplain. Its text goes both to the settings key
        /// ExplainOtherExplain and to the cell named by OtherExplainCell.
        /// </summary>
        private MemoEdit OtherExplainEd;
        private LabelControl labelControl4;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem49;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem31;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit OtherExplainCellEd;
        private LabelControl labelControl10;
        private TextEdit FloorTieInCellEd;
        private TextEdit BaseTieInCellEd;
        private LayoutControlItem layoutControlItem73;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem75;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem76;

        /// <summary>
        /// Builds the controls. Editors stay empty until the Load handler runs DataBind.
        /// </summary>
        public ExplainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads one cell from a sheet table, given an address such as "C5". The leading letters go
        /// to ExcelColumnCharToNum, and the rest of the string is parsed as the row number. The
        /// table index then drops 1 from the column and 2 from the row, so sheet row 2 maps to
        /// table row 0. For "C5", if the letters convert to 3, the value comes from Rows[3][2]. A
        /// row part that is not a number makes Convert.ToInt32 throw. A row of 1 or less, or a cell
        /// outside the table, makes the indexer throw.
        /// </summary>
        private static string GetSheetCellValue(DataTable dt, string cell)
        {
            string col = BaseFunction.GetPreCharecterString(cell);
            int column = BaseFunction.ExcelColumnCharToNum(col);
            int row = Convert.ToInt32(cell.Substring(col.Length));
            return dt.Rows[row - 2][column - 1].ToString();
        }

        /// <summary>
        /// Fills every editor in three stages: free-text values and check states from settings,
        /// quoted figures read from four workbooks, then the target cell addresses for the
        /// explanation sheet. It relies on the paths set in ExplainForm_Load. Any failure opening a
        /// workbook or reading a cell escapes from here into the Load handler.
        /// </summary>
        private void DataBind()
        {
            Address = Properties.Settings.Default.ExplainAddress;
            Range = Properties.Settings.Default.FrontTitle;
            Under = Properties.Settings.Default.ExplainUnderCheck;
            Tj = Properties.Settings.Default.ExplainTjCheck;
            Dj = Properties.Settings.Default.ExplainDjCheck;
            Zct = Properties.Settings.Default.ExplainZctCheck;
            FrameType = Properties.Settings.Default.ExplainFrameType;
            Build = Properties.Settings.Default.ExplainBuild;
            BuildArea = Properties.Settings.Default.ExplainBuildArea;
            Picture = Properties.Settings.Default.ExplainPicture;
            Rule = Properties.Settings.Default.ExplainRule;
            Floor = Properties.Settings.Default.ExplainFloor;
            Nature = Properties.Settings.Default.ExplainNature;
            Dig = Properties.Settings.Default.ExplainDig;
            RushStake = Properties.Settings.Default.ExplainRushStake;
            ManStake = Properties.Settings.Default.ExplainManStake;
            PressStake = Properties.Settings.Default.ExplainPressStake;
            Conveyance = Properties.Settings.Default.ExplainConveyance;

            // BaseTieIn and FloorTieIn are not taken from settings here. They are read from the
            // standalone-ground and underground workbooks below.
            OtherTieIn = Properties.Settings.Default.ExplainOtherTieIn;
            OtherExplain = Properties.Settings.Default.ExplainOtherExplain;

            // Quoted figures from the frame workbook. Sheet name and cell addresses both come from
            // settings, so moving a figure in that workbook only needs a settings change.
            DataTable dt = ExcelCommonCtls.GetDataTableFromSheetName(frameFullFileName, Properties.Settings.Default.FrameQuoteSheetName);
            FramePole = GetSheetCellValue(dt, Properties.Settings.Default.ExplainFramePoleQuoteCell);
            FramePlank = GetSheetCellValue(dt, Properties.Settings.Default.ExplainFramePlankQuoteCell);
            // Diameter values are shown with a leading "≥". A cell holding 10 appears as "≥10",
            // and that prefixed text is what the save handler writes to the explanation sheet.
            FramePlankDia = string.Format("≥{0}", GetSheetCellValue(dt, Properties.Settings.Default.ExplainFramePlankDiaQuoteCell));
            PictureSum = GetSheetCellValue(dt, Properties.Settings.Default.ExplainPictureSumQuoteCell);

            // The same table variable is reused for each workbook in turn. Each block must finish
            // its reads before dt is replaced.
            dt = ExcelCommonCtls.GetDataTableFromSheetName(wallFullFileName, Properties.Settings.Default.WallQuoteSheetName);
            WallHorizontal = GetSheetCellValue(dt, Properties.Settings.Default.ExplainWallHorizontalQuoteCell);
            WallVertical = GetSheetCellValue(dt, Properties.Settings.Default.ExplainWallVerticalQuoteCell);
            WallPole = GetSheetCellValue(dt, Properties.Settings.Default.ExplainWallPoleQuoteCell);
            WallPlank = GetSheetCellValue(dt, Properties.Settings.Default.ExplainWallPlankQuoteCell);
            WallDia = string.Format("≥{0}", GetSheetCellValue(dt, Properties.Settings.Default.ExplainWallDiaQuoteCell));

            dt = ExcelCommonCtls.GetDataTableFromSheetName(aloneGroundFullFileName, Properties.Settings.Default.AloneGroundQuoteSheetName);
            BaseTieIn = GetSheetCellValue(dt, Properties.Settings.Default.ExplainBaseTieInQuoteCell);

            dt = ExcelCommonCtls.GetDataTableFromSheetName(underFullFileName, Properties.Settings.Default.UnderQuoteSheetName);
            FloorTieIn = GetSheetCellValue(dt, Properties.Settings.Default.ExplainFloorTieInQuoteCell);

            // Target addresses are loaded into their own editors so the user can change where each
            // value lands in the explanation sheet. The save handler keys its update list by these
            // addresses.
            AddressCell = Properties.Settings.Default.ExplainAddressCell;
            RangeCell = Properties.Settings.Default.ExplainRangeCell;
            BaseTypeCell = Properties.Settings.Default.ExplainBaseTypeCell;
            FrameTypeCell = Properties.Settings.Default.ExplainFrameTypeCell;
            BuildCell = Properties.Settings.Default.ExplainBuildCell;
            BuildAreaCell = Properties.Settings.Default.ExplainBuildAreaCell;
            PictureCell = Properties.Settings.Default.ExplainPictureCell;
            RuleCell = Properties.Settings.Default.ExplainRuleCell;
            FloorCell = Properties.Settings.Default.ExplainFloorCell;
            NatureCell = Properties.Settings.Default.ExplainNatureCell;
            DigCell = Properties.Settings.Default.ExplainDigCell;
            StakeCell = Properties.Settings.Default.ExplainStakeCell;
            ConveyanceCell = Properties.Settings.Default.ExplainConveyanceCell;
            OtherTieInCell = Properties.Settings.Default.ExplainOtherTieInCell;
            BaseTieInCell = Properties.Settings.Default.ExplainBaseTieInCell;
            FloorTieInCell = Properties.Settings.Default.ExplainFloorTieInCell;
            OtherExplainCell = Properties.Settings.Default.ExplainOtherExplainCell;
            PictureSumCell = Properties.Settings.Default.ExplainPictureSumCell;
            FramePoleCell = Properties.Settings.Default.ExplainFramePoleCell;
            FramePlankCell = Properties.Settings.Default.ExplainFramePlankCell;
            WallHorizontalCell = Properties.Settings.Default.ExplainWallHorizontalCell;
            WallVerticalCell = Properties.Settings.Default.ExplainWallVerticalCell;
            WallPoleCell = Properties.Settings.Default.ExplainWallPoleCell;
            WallPlankCell = Properties.Settings.Default.ExplainWallPlankCell;
            WallDiaCell = Properties.Settings.Default.ExplainWallDiaCell;
            FramePlankDiaCell = Properties.Settings.Default.ExplainFramePlankDiaCell;
        }

        /// <summary>
        /// Persists the form in two ways. Every value and target address is queued into the
        /// settings config. Then a map from target cell to value is built for the explanation
        /// sheet. The config is written only after the whole map has been built, and the workbook
        /// is updated last.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> updateList = new Dictionary<string, string>();
            // OpenConfig is called before any SaveValue so the values are added to the loaded
            // configuration.
            SetsConfig setsCfg = new SetsConfig();
            setsCfg.OpenConfig();
            setsCfg.SaveValue("ExplainAddress", Address);
            setsCfg.SaveValue("FrontTitle", Range);
            setsCfg.SaveValue("ExplainUnderCheck", Under.ToString());
            setsCfg.SaveValue("ExplainTjCheck", Tj.ToString());
            setsCfg.SaveValue("ExplainDjCheck", Dj.ToString());
            setsCfg.SaveValue("ExplainZctCheck", Zct.ToString());
            setsCfg.SaveValue("ExplainFrameType", FrameType);
            setsCfg.SaveValue("ExplainBuild", Build);
            setsCfg.SaveValue("ExplainBuildArea", BuildArea);
            setsCfg.SaveValue("ExplainPicture", Picture);
            setsCfg.SaveValue("ExplainRule", Rule);
            setsCfg.SaveValue("ExplainFloor", Floor);
            setsCfg.SaveValue("ExplainNature", Nature);
            setsCfg.SaveValue("ExplainDig", Dig);
            setsCfg.SaveValue("ExplainRushStake", RushStake.ToString());
            setsCfg.SaveValue("ExplainManStake", ManStake.ToString());
            setsCfg.SaveValue("ExplainPressStake", PressStake.ToString());
            setsCfg.SaveValue("ExplainConveyance", Conveyance);
            setsCfg.SaveValue("ExplainOtherTieIn", OtherTieIn);
            setsCfg.SaveValue("ExplainBaseTieIn", BaseTieIn);
            setsCfg.SaveValue("ExplainFloorTieIn", FloorTieIn);
            setsCfg.SaveValue("ExplainOtherExplain", OtherExplain);
            setsCfg.SaveValue("ExplainAddressCell", AddressCell);
            setsCfg.SaveValue("ExplainRangeCell", RangeCell);
            setsCfg.SaveValue("ExplainBaseTypeCell", BaseTypeCell);
            setsCfg.SaveValue("ExplainFrameTypeCell", FrameTypeCell);
            setsCfg.SaveValue("ExplainBuildCell", BuildCell);
            setsCfg.SaveValue("ExplainBuildAreaCell", BuildAreaCell);
            setsCfg.SaveValue("ExplainPictureCell", PictureCell);
            setsCfg.SaveValue("ExplainRuleCell", RuleCell);
            setsCfg.SaveValue("ExplainFloorCell", FloorCell);
            setsCfg.SaveValue("ExplainNatureCell", NatureCell);
            setsCfg.SaveValue("ExplainDigCell", DigCell);
            setsCfg.SaveValue("ExplainStakeCell", StakeCell);
            setsCfg.SaveValue("ExplainConveyanceCell", ConveyanceCell);
            setsCfg.SaveValue("ExplainFramePoleCell", FramePoleCell);
            setsCfg.SaveValue("ExplainFramePlankCell", FramePlankCell);
            setsCfg.SaveValue("ExplainWallHorizontalCell", WallHorizontalCell);
            setsCfg.SaveValue("ExplainWallVerticalCell", WallVerticalCell);
            setsCfg.SaveValue("ExplainWallPoleCell", WallPoleCell);
            setsCfg.SaveValue("ExplainWallPlankCell", WallPlankCell);
            setsCfg.SaveValue("ExplainWallDiaCell", WallDiaCell);
            setsCfg.SaveValue("ExplainFramePlankDiaCell", FramePlankDiaCell);
            setsCfg.SaveValue("ExplainOtherTieInCell", OtherTieInCell);
            setsCfg.SaveValue("ExplainBaseTieInCell", BaseTieInCell);
            setsCfg.SaveValue("ExplainFloorTieInCell", FloorTieInCell);
            setsCfg.SaveValue("ExplainOtherExplainCell", OtherExplainCell);
            setsCfg.SaveValue("ExplainPictureSumCell", PictureSumCell);

            // Dictionary.Add throws on a duplicate or null key. If two cell editors hold the same
            // address, or one is null, the handler stops here. SaveSets and the sheet update are
            // then never reached.
            updateList.Add(AddressCell, Address);
            updateList.Add(RangeCell, Range);
            // Base type and stake are composite texts built from the check boxes, not single
            // editor values. See GetBaseType and GetStake.
            updateList.Add(BaseTypeCell, GetBaseType());
            updateList.Add(FrameTypeCell, FrameType);
            updateList.Add(BuildCell, Build);
            updateList.Add(BuildAreaCell, BuildArea);
            updateList.Add(PictureCell, Picture);
            updateList.Add(RuleCell, Rule);
            updateList.Add(FloorCell, Floor);
            updateList.Add(NatureCell, Nature);
            updateList.Add(DigCell, Dig);
            updateList.Add(StakeCell, GetStake());
            updateList.Add(ConveyanceCell, Conveyance);

            // Figures read from the other workbooks in DataBind are copied into the explanation
            // sheet. Any edits the user made to them in the form are included.
            updateList.Add(PictureSumCell, PictureSum);
            updateList.Add(FramePoleCell, FramePole);
            updateList.Add(FramePlankCell, FramePlank);
            updateList.Add(FramePlankDiaCell, FramePlankDia);
            updateList.Add(WallHorizontalCell, WallHorizontal);
            updateList.Add(WallVerticalCell, WallVertical);
            updateList.Add(WallPoleCell, WallPole);
            updateList.Add(WallPlankCell, WallPlank);
            updateList.Add(WallDiaCell, WallDia);

            updateList.Add(OtherTieInCell, OtherTieIn);
            updateList.Add(BaseTieInCell, BaseTieIn);
            updateList.Add(FloorTieInCell, FloorTieIn);

            updateList.Add(OtherExplainCell, OtherExplain);
            // Writes the queued settings only after every map entry has been added without error.
            setsCfg.SaveSets();
            // Writes all mapped values into the explanation sheet in one call, then confirms to
            // the user.
            ExcelCommonCtls.UpdateValuesInSheetName(explainFullFileName, Properties.Settings.Default.ExplainSheetName, updateList);
            MessageBox.Show("工程设置保存成功!");
        }

        private void ExplainForm_Load(object sender, EventArgs e)
        {
            string UserPath = string.Format("{0}\\User\\{1}\\", DsAssembly.CurrentAssemblyFolderPath, Properties.Settings.Default.ExcelDir);
            explainFullFileName = string.Format("{0}{1}", UserPath, Properties.Settings.Default.ExplainFileName);
            frameFullFileName = string.Format("{0}{1}", UserPath, Properties.Settings.Default.FrameFileName);
            wallFullFileName = string.Format("{0}{1}", UserPath, Properties.Settings.Default.WallInFileName);
            aloneGroundFullFileName = string.Format("{0}{1}", UserPath, Properties.Settings.Default.AloneGroundFileName);
            underFullFileName = string.Format("{0}{1}", UserPath, Properties.Settings.Default.UnderFileName);
            // Stake check-box captions are set from the stake sheet names. GetStake later writes
            // those captions into the explanation sheet.
            RushStakeCheckEd.Text = Properties.Settings.Default.RushStakeSheetName;
            PressStakeCheckEd.Text = Properties.Settings.Default.PressStakeSheetName;
            ManStakeCheckEd.Text = Properties.Settings.Default.ManStakeSheetName;
            DataBind();
        }

        /// <summary>
        /// Opens the explanation sheet for preview in Excel. On any error it shows the message and
        /// calls KillExcelProcess.
        /// </summary>
        private void PreviewButton_Click(object sender, EventArgs e)
        {
            ExcelCommonCtls excelCtl = new ExcelCommonCtls();
            try
            {
                excelCtl.PreviewExcelInSheetName(explainFullFileName, Properties.Settings.Default.ExplainSheetName);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
                ExcelMacroHelper.KillExcelProcess();
            }
        }

        /// <summary>
        /// Prints the explanation sheet, retrying on failure. Each failure increments killAttemps.
        /// Failures 1 to 4 kill the process recorded in excelCtl.ProcessId, wait one second and try
        /// again. The fifth failure shows the error, calls KillExcelProcess and stops. So there are
        /// at most five print calls.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            int killAttemps = 0;
            ExcelCommonCtls excelCtl = new ExcelCommonCtls();
            while (true)
            {
                try
                {
                    excelCtl.PrintExcelInSheetName(explainFullFileName, Properties.Settings.Default.ExplainSheetName);
                }
                catch (Exception ex)
                {
                    killAttemps++;
                    if (killAttemps < 5)
                    {
                        ExcelCommonCtls.KillProcess(excelCtl.ProcessId);
                        Thread.Sleep(1000);
                        // Skips the final break and loops for another print attempt.
                        continue;
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                        ExcelMacroHelper.KillExcelProcess();
                        break;
                    }

                }
                // Reached only when the print call returns without throwing, and ends the loop.
                break;
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checking the underground box clears the other three base options, selects the first dig
        /// item and locks DigRG. Each of the four handlers acts only when its own flag is true, so
        /// clearing flags here causes no further change in them. Unchecking the underground box
        /// does nothing here, and DigRG stays read-only until Tj, Dj or Zct is checked.
        /// </summary>
        private void UnderCheckEd_CheckedChanged(object sender, EventArgs e)
        {
            if (Under)
            {
                Tj = false;
                Dj = false;
                Zct = false;
                // The dig item is selected before ReadOnly is set.
                Dig = DigRG.Properties.Items[0].Value.ToString();
                DigRG.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// Checking this box clears the underground option, unlocks DigRG and selects its second
        /// item. The Dj and Zct handlers do the same.
        /// </summary>
        private void TjCheckEd_CheckedChanged(object sender, EventArgs e)
        {
            if (Tj)
            {
                Under = false;
                DigRG.Properties.ReadOnly = false;
                Dig = DigRG.Properties.Items[1].Value.ToString();
            }
        }

        /// <summary>
        /// Same rule as the Tj handler, applied to the Dj box.
        /// </summary>
        private void DjCheckEd_CheckedChanged(object sender, EventArgs e)
        {
            if (Dj)
            {
                Under = false;
                DigRG.Properties.ReadOnly = false;
                Dig = DigRG.Properties.Items[1].Value.ToString();
            }
        }

        /// <summary>
        /// Same rule as the Tj handler, applied to the Zct box.
        /// </summary>
        private void ZctCheckEd_CheckedChanged(object sender, EventArgs e)
        {
            if (Zct)
            {
                Under = false;
                DigRG.Properties.ReadOnly = false;
                Dig = DigRG.Properties.Items[1].Value.ToString();
            }
        }

        /// <summary>
        /// Builds the base type text. With Under set it returns the underground box's caption
        /// alone. Otherwise each checked box adds its caption and a comma, with a leading space on
        /// all but the first, and the trailing comma is removed. With captions A, B, C and Tj and
        /// Zct checked: "A," + "" + " C," = "A, C," which becomes "A, C". With only Dj checked the
        /// result is " B". With nothing checked it is empty.
        /// </summary>
        private string GetBaseType()
        {
            if (Under)
            {
                return UnderCheckEd.Text;
            }
            else
            {
                string strSub1;
                string strSub2;
                string strSub3;
                if (Tj)
                {
                    strSub1 = string.Format("{0},", TjCheckEd.Text);
                }
                else
                {
                    strSub1 = string.Empty;
                }
                if (Dj)
                {
                    strSub2 = string.Format(" {0},", DjCheckEd.Text);
                }
                else
                {
                    strSub2=string.Empty;
                }
                if (Zct)
                {
                    strSub3= string.Format(" {0},", ZctCheckEd.Text);
                }
                else
                {
                    strSub3=string.Empty;
                }
                string lastResult = string.Format("{0}{1}{2}", strSub1, strSub2, strSub3);
                string results = string.Empty;
                // Trimming is skipped when no box is checked, since Substring(0, -1) on an empty
                // string would throw.
                if (lastResult!=string.Empty)
                {
                    results = lastResult.Substring(0, lastResult.Length - 1);
                }
                return results;
            }
        }

        /// <summary>
        /// Joins the captions of the checked stake boxes with the same comma rule as GetBaseType.
        /// The order is rush, manual, press. With only manual and press checked and captions M and
        /// P, the result is " M, P". With none checked it is empty.
        /// </summary>
        private string GetStake()
        {
            string strSub1;
            string strSub2;
            string strSub3;
            if (RushStake)
            {
                strSub1 = string.Format("{0},", RushStakeCheckEd.Text);
            }
            else
            {
                strSub1 = string.Empty;
            }
            if (ManStake)
            {
                strSub2 = string.Format(" {0},", ManStakeCheckEd.Text);
            }
            else
            {
                strSub2 = string.Empty;
            }
            if (PressStake)
            {
                strSub3 = string.Format(" {0},", PressStakeCheckEd.Text);
            }
            else
            {
                strSub3 = string.Empty;
            }
            string lastResult = string.Format("{0}{1}{2}", strSub1, strSub2, strSub3);
            string results = string.Empty;
            // As in GetBaseType, the empty case is skipped so Substring never receives a length of
            // -1.
            if (lastResult != string.Empty)
            {
                results = lastResult.Substring(0, lastResult.Length - 1);
            }
            return results;
        }

        /// <summary>
        /// These properties read and write the editor text directly, with no conversion. DataBind's
        /// setters show the workbook figures, and the save handler's getters return whatever is in
        /// the editors, including user edits.
        /// </summary>
        private string FramePole
        {
            get { return FramePoleEd.Text; }
            set { FramePoleEd.Text = value; }
        }

        private string FramePlank
        {
            get { return FramePlankEd.Text; }
            set { FramePlankEd.Text = value; }
        }

        private string WallHorizontal
        {
            get { return WallHorizontalEd.Text; }
            set { WallHorizontalEd.Text = value; }
        }

        private string WallVertical
        {
            get { return WallVerticalEd.Text; }
            set { WallVerticalEd.Text = value; }
        }

        private string WallPole
        {
            get { return WallPoleEd.Text; }
            set { WallPoleEd.Text = value; }
        }

        private string WallPlank
        {
            get { return WallPlankEd.Text; }
            set { WallPlankEd.Text = value; }
        }

        /// <summary>
        /// Holds the "≥"-prefixed text set by DataBind. That prefix goes to the sheet as part of
        /// the value.
        /// </summary>
        private string WallDia
        {
            get { return WallDiaEd.Text; }
            set { WallDiaEd.Text = value; }
        }

        private string FramePlankDia
        {
            get { return FramePlankDiaEd.Text; }
            set { FramePlankDiaEd.Text = value; }
        }

        private string OtherTieIn
        {
            get { return OtherTieInEd.Text; }
            set { OtherTieInEd.Text = value; }
        }

        /// <summary>
        /// Filled from the standalone-ground workbook in DataBind. The save handler writes it to
        /// both settings and the sheet.
        /// </summary>
        private string BaseTieIn
        {
            get { return BaseTieInEd.Text; }
            set { BaseTieInEd.Text = value; }
        }

        /// <summary>
        /// Filled from the underground workbook in DataBind. The save handler writes it to both
        /// settings and the sheet.
        /// </summary>
        private string FloorTieIn
        {
            get { return FloorTieInEd.Text; }
            set { FloorTieInEd.Text = value; }
        }

        /// <summary>
        /// Backed by a multi-line editor, so the text may contain line breaks when it is written to
        /// settings and to the sheet cell.
        /// </summary>
        private string OtherExplain
        {
            get { return OtherExplainEd.Text; }
            set { OtherExplainEd.Text = value; }
        }
    }
}
