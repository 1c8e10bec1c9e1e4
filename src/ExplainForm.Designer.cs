using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
namespace ProjectApp
{
    partial class ExplainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExplainForm));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.OtherExplainCellEd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.FloorTieInCellEd = new DevExpress.XtraEditors.TextEdit();
            this.BaseTieInCellEd = new DevExpress.XtraEditors.TextEdit();
            this.FloorTieInEd = new DevExpress.XtraEditors.TextEdit();
            this.BaseTieInEd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.OtherTieInEd = new DevExpress.XtraEditors.TextEdit();
            this.CloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SaveSetButton = new DevExpress.XtraEditors.SimpleButton();
            this.OtherExplainEd = new DevExpress.XtraEditors.MemoEdit();
            this.PasswdButton = new DevExpress.XtraEditors.SimpleButton();
            this.colseExButton = new DevExpress.XtraEditors.SimpleButton();
            this.PreviewButton = new DevExpress.XtraEditors.SimpleButton();
            this.SaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.PrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ManStakeCheckEd = new DevExpress.XtraEditors.CheckEdit();
            this.RushStakeCheckEd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ZctCheckEd = new DevExpress.XtraEditors.CheckEdit();
            this.DjCheckEd = new DevExpress.XtraEditors.CheckEdit();
            this.PressStakeCheckEd = new DevExpress.XtraEditors.CheckEdit();
            this.TjCheckEd = new DevExpress.XtraEditors.CheckEdit();
            this.BuildAreaCellEd = new DevExpress.XtraEditors.TextEdit();
            this.BuildAreaEd = new DevExpress.XtraEditors.TextEdit();
            this.BuildCellEd = new DevExpress.XtraEditors.TextEdit();
            this.BuildEd = new DevExpress.XtraEditors.TextEdit();
            this.UnderCheckEd = new DevExpress.XtraEditors.CheckEdit();
            this.StakeCellEd = new DevExpress.XtraEditors.TextEdit();
            this.PictureSumCellEd = new DevExpress.XtraEditors.TextEdit();
            this.FrameRG = new DevExpress.XtraEditors.RadioGroup();
            this.NatureCellEd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.NatureEd = new DevExpress.XtraEditors.TextEdit();
            this.FrameTypeCellEd = new DevExpress.XtraEditors.TextEdit();
            this.PictureSumEd = new DevExpress.XtraEditors.TextEdit();
            this.ConveyanceCellEd = new DevExpress.XtraEditors.TextEdit();
            this.FramePlankDiaCellEd = new DevExpress.XtraEditors.TextEdit();
            this.WallDiaCellEd = new DevExpress.XtraEditors.TextEdit();
            this.WallPlankCellEd = new DevExpress.XtraEditors.TextEdit();
            this.WallPoleCellEd = new DevExpress.XtraEditors.TextEdit();
            this.WallVerticalCellEd = new DevExpress.XtraEditors.TextEdit();
            this.WallHorizontalCellEd = new DevExpress.XtraEditors.TextEdit();
            this.FramePlankCellEd = new DevExpress.XtraEditors.TextEdit();
            this.FramePoleCellEd = new DevExpress.XtraEditors.TextEdit();
            this.DigCellEd = new DevExpress.XtraEditors.TextEdit();
            this.FloorCellEd = new DevExpress.XtraEditors.TextEdit();
            this.RuleCellEd = new DevExpress.XtraEditors.TextEdit();
            this.PictureCellEd = new DevExpress.XtraEditors.TextEdit();
            this.RangeCellEd = new DevExpress.XtraEditors.TextEdit();
            this.AddressCellEd = new DevExpress.XtraEditors.TextEdit();
            this.BaseTypeCellEd = new DevExpress.XtraEditors.TextEdit();
            this.WallDiaEd = new DevExpress.XtraEditors.TextEdit();
            this.WallPoleEd = new DevExpress.XtraEditors.TextEdit();
            this.WallVerticalEd = new DevExpress.XtraEditors.TextEdit();
            this.WallHorizontalEd = new DevExpress.XtraEditors.TextEdit();
            this.FramePlankDiaEd = new DevExpress.XtraEditors.TextEdit();
            this.FramePlankEd = new DevExpress.XtraEditors.TextEdit();
            this.FramePoleEd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.FloorEd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.RuleEd = new DevExpress.XtraEditors.TextEdit();
            this.PictureEd = new DevExpress.XtraEditors.TextEdit();
            this.RangeRG = new DevExpress.XtraEditors.RadioGroup();
            this.DigRG = new DevExpress.XtraEditors.RadioGroup();
            this.ConveyanceEd = new DevExpress.XtraEditors.TextEdit();
            this.WallPlankEd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.AddressEd = new DevExpress.XtraEditors.TextEdit();
            this.OtherTieInCellEd = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OtherExplainCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorTieInCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTieInCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorTieInEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTieInEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherTieInEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherExplainEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManStakeCheckEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RushStakeCheckEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZctCheckEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DjCheckEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PressStakeCheckEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TjCheckEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildAreaCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildAreaEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnderCheckEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StakeCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSumCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrameRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NatureCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NatureEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrameTypeCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSumEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConveyanceCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankDiaCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallDiaCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPlankCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPoleCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallVerticalCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallHorizontalCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePoleCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DigCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTypeCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallDiaEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPoleEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallVerticalEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallHorizontalEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankDiaEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePoleEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DigRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConveyanceEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPlankEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherTieInCellEd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.OtherExplainCellEd);
            this.layoutControl.Controls.Add(this.labelControl10);
            this.layoutControl.Controls.Add(this.FloorTieInCellEd);
            this.layoutControl.Controls.Add(this.BaseTieInCellEd);
            this.layoutControl.Controls.Add(this.FloorTieInEd);
            this.layoutControl.Controls.Add(this.BaseTieInEd);
            this.layoutControl.Controls.Add(this.labelControl4);
            this.layoutControl.Controls.Add(this.OtherTieInEd);
            this.layoutControl.Controls.Add(this.CloseButton);
            this.layoutControl.Controls.Add(this.SaveSetButton);
            this.layoutControl.Controls.Add(this.OtherExplainEd);
            this.layoutControl.Controls.Add(this.PasswdButton);
            this.layoutControl.Controls.Add(this.colseExButton);
            this.layoutControl.Controls.Add(this.PreviewButton);
            this.layoutControl.Controls.Add(this.SaveButton);
            this.layoutControl.Controls.Add(this.labelControl9);
            this.layoutControl.Controls.Add(this.labelControl8);
            this.layoutControl.Controls.Add(this.PrintButton);
            this.layoutControl.Controls.Add(this.labelControl7);
            this.layoutControl.Controls.Add(this.ManStakeCheckEd);
            this.layoutControl.Controls.Add(this.RushStakeCheckEd);
            this.layoutControl.Controls.Add(this.labelControl3);
            this.layoutControl.Controls.Add(this.ZctCheckEd);
            this.layoutControl.Controls.Add(this.DjCheckEd);
            this.layoutControl.Controls.Add(this.PressStakeCheckEd);
            this.layoutControl.Controls.Add(this.TjCheckEd);
            this.layoutControl.Controls.Add(this.BuildAreaCellEd);
            this.layoutControl.Controls.Add(this.BuildAreaEd);
            this.layoutControl.Controls.Add(this.BuildCellEd);
            this.layoutControl.Controls.Add(this.BuildEd);
            this.layoutControl.Controls.Add(this.UnderCheckEd);
            this.layoutControl.Controls.Add(this.StakeCellEd);
            this.layoutControl.Controls.Add(this.PictureSumCellEd);
            this.layoutControl.Controls.Add(this.FrameRG);
            this.layoutControl.Controls.Add(this.NatureCellEd);
            this.layoutControl.Controls.Add(this.labelControl2);
            this.layoutControl.Controls.Add(this.NatureEd);
            this.layoutControl.Controls.Add(this.FrameTypeCellEd);
            this.layoutControl.Controls.Add(this.PictureSumEd);
            this.layoutControl.Controls.Add(this.ConveyanceCellEd);
            this.layoutControl.Controls.Add(this.FramePlankDiaCellEd);
            this.layoutControl.Controls.Add(this.WallDiaCellEd);
            this.layoutControl.Controls.Add(this.WallPlankCellEd);
            this.layoutControl.Controls.Add(this.WallPoleCellEd);
            this.layoutControl.Controls.Add(this.WallVerticalCellEd);
            this.layoutControl.Controls.Add(this.WallHorizontalCellEd);
            this.layoutControl.Controls.Add(this.FramePlankCellEd);
            this.layoutControl.Controls.Add(this.FramePoleCellEd);
            this.layoutControl.Controls.Add(this.DigCellEd);
            this.layoutControl.Controls.Add(this.FloorCellEd);
            this.layoutControl.Controls.Add(this.RuleCellEd);
            this.layoutControl.Controls.Add(this.PictureCellEd);
            this.layoutControl.Controls.Add(this.RangeCellEd);
            this.layoutControl.Controls.Add(this.AddressCellEd);
            this.layoutControl.Controls.Add(this.BaseTypeCellEd);
            this.layoutControl.Controls.Add(this.WallDiaEd);
            this.layoutControl.Controls.Add(this.WallPoleEd);
            this.layoutControl.Controls.Add(this.WallVerticalEd);
            this.layoutControl.Controls.Add(this.WallHorizontalEd);
            this.layoutControl.Controls.Add(this.FramePlankDiaEd);
            this.layoutControl.Controls.Add(this.FramePlankEd);
            this.layoutControl.Controls.Add(this.FramePoleEd);
            this.layoutControl.Controls.Add(this.labelControl6);
            this.layoutControl.Controls.Add(this.FloorEd);
            this.layoutControl.Controls.Add(this.labelControl5);
            this.layoutControl.Controls.Add(this.RuleEd);
            this.layoutControl.Controls.Add(this.PictureEd);
            this.layoutControl.Controls.Add(this.RangeRG);
            this.layoutControl.Controls.Add(this.DigRG);
            this.layoutControl.Controls.Add(this.ConveyanceEd);
            this.layoutControl.Controls.Add(this.WallPlankEd);
            this.layoutControl.Controls.Add(this.labelControl1);
            this.layoutControl.Controls.Add(this.AddressEd);
            this.layoutControl.Controls.Add(this.OtherTieInCellEd);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(727, 319, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(669, 746);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // OtherExplainCellEd
            // 
            this.OtherExplainCellEd.Location = new System.Drawing.Point(324, 755);
            this.OtherExplainCellEd.Name = "OtherExplainCellEd";
            this.OtherExplainCellEd.Size = new System.Drawing.Size(304, 20);
            this.OtherExplainCellEd.StyleController = this.layoutControl;
            this.OtherExplainCellEd.TabIndex = 109;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(24, 734);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(78, 17);
            this.labelControl10.StyleController = this.layoutControl;
            this.labelControl10.TabIndex = 94;
            this.labelControl10.Text = "四. 计量说明";
            // 
            // FloorTieInCellEd
            // 
            this.FloorTieInCellEd.Location = new System.Drawing.Point(324, 710);
            this.FloorTieInCellEd.Name = "FloorTieInCellEd";
            this.FloorTieInCellEd.Size = new System.Drawing.Size(304, 20);
            this.FloorTieInCellEd.StyleController = this.layoutControl;
            this.FloorTieInCellEd.TabIndex = 108;
            // 
            // BaseTieInCellEd
            // 
            this.BaseTieInCellEd.Location = new System.Drawing.Point(324, 686);
            this.BaseTieInCellEd.Name = "BaseTieInCellEd";
            this.BaseTieInCellEd.Size = new System.Drawing.Size(304, 20);
            this.BaseTieInCellEd.StyleController = this.layoutControl;
            this.BaseTieInCellEd.TabIndex = 107;
            // 
            // FloorTieInEd
            // 
            this.FloorTieInEd.Location = new System.Drawing.Point(324, 765);
            this.FloorTieInEd.Name = "FloorTieInEd";
            this.FloorTieInEd.Properties.ReadOnly = true;
            this.FloorTieInEd.Size = new System.Drawing.Size(304, 20);
            this.FloorTieInEd.StyleController = this.layoutControl;
            this.FloorTieInEd.TabIndex = 106;
            // 
            // BaseTieInEd
            // 
            this.BaseTieInEd.Location = new System.Drawing.Point(324, 741);
            this.BaseTieInEd.Name = "BaseTieInEd";
            this.BaseTieInEd.Properties.ReadOnly = true;
            this.BaseTieInEd.Size = new System.Drawing.Size(304, 20);
            this.BaseTieInEd.StyleController = this.layoutControl;
            this.BaseTieInEd.TabIndex = 105;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(24, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(604, 17);
            this.labelControl4.StyleController = this.layoutControl;
            this.labelControl4.TabIndex = 101;
            this.labelControl4.Text = "四. 计量说明";
            // 
            // OtherTieInEd
            // 
            this.OtherTieInEd.Location = new System.Drawing.Point(324, 717);
            this.OtherTieInEd.Name = "OtherTieInEd";
            this.OtherTieInEd.Properties.ReadOnly = true;
            this.OtherTieInEd.Size = new System.Drawing.Size(304, 20);
            this.OtherTieInEd.StyleController = this.layoutControl;
            this.OtherTieInEd.TabIndex = 103;
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(545, 789);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(83, 22);
            this.CloseButton.StyleController = this.layoutControl;
            this.CloseButton.TabIndex = 67;
            this.CloseButton.Text = "关 闭";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SaveSetButton
            // 
            this.SaveSetButton.Enabled = false;
            this.SaveSetButton.Location = new System.Drawing.Point(407, 789);
            this.SaveSetButton.Name = "SaveSetButton";
            this.SaveSetButton.Size = new System.Drawing.Size(134, 22);
            this.SaveSetButton.StyleController = this.layoutControl;
            this.SaveSetButton.TabIndex = 98;
            this.SaveSetButton.Text = "保存单元格设置";
            this.SaveSetButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // OtherExplainEd
            // 
            this.OtherExplainEd.EditValue = "";
            this.OtherExplainEd.Location = new System.Drawing.Point(24, 68);
            this.OtherExplainEd.Name = "OtherExplainEd";
            this.OtherExplainEd.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OtherExplainEd.Properties.Appearance.Options.UseFont = true;
            this.OtherExplainEd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OtherExplainEd.Properties.LinesCount = 33;
            this.OtherExplainEd.Properties.MaxLength = 972;
            this.OtherExplainEd.Size = new System.Drawing.Size(604, 743);
            this.OtherExplainEd.StyleController = this.layoutControl;
            this.OtherExplainEd.TabIndex = 104;
            // 
            // PasswdButton
            // 
            this.PasswdButton.Location = new System.Drawing.Point(286, 789);
            this.PasswdButton.Name = "PasswdButton";
            this.PasswdButton.Size = new System.Drawing.Size(117, 22);
            this.PasswdButton.StyleController = this.layoutControl;
            this.PasswdButton.TabIndex = 97;
            this.PasswdButton.Text = "密码验证";
            this.PasswdButton.Click += new System.EventHandler(this.PasswdButton_Click);
            // 
            // colseExButton
            // 
            this.colseExButton.Location = new System.Drawing.Point(589, 789);
            this.colseExButton.Name = "colseExButton";
            this.colseExButton.Size = new System.Drawing.Size(39, 22);
            this.colseExButton.StyleController = this.layoutControl;
            this.colseExButton.TabIndex = 96;
            this.colseExButton.Text = "关 闭";
            this.colseExButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // PreviewButton
            // 
            this.PreviewButton.Location = new System.Drawing.Point(396, 789);
            this.PreviewButton.Name = "PreviewButton";
            this.PreviewButton.Size = new System.Drawing.Size(102, 22);
            this.PreviewButton.StyleController = this.layoutControl;
            this.PreviewButton.TabIndex = 95;
            this.PreviewButton.Text = "预览编制说明";
            this.PreviewButton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(272, 789);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(120, 22);
            this.SaveButton.StyleController = this.layoutControl;
            this.SaveButton.TabIndex = 70;
            this.SaveButton.Text = "保存设置";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(24, 423);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(604, 17);
            this.labelControl9.StyleController = this.layoutControl;
            this.labelControl9.TabIndex = 93;
            this.labelControl9.Text = "三. 平法图集版本及钢筋接头形式";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(24, 298);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(604, 17);
            this.labelControl8.StyleController = this.layoutControl;
            this.labelControl8.TabIndex = 92;
            this.labelControl8.Text = "二. 场地标高、土方挖运及垂直运输方式";
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(502, 789);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(83, 22);
            this.PrintButton.StyleController = this.layoutControl;
            this.PrintButton.TabIndex = 68;
            this.PrintButton.Text = "打印编制说明";
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(24, 53);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(604, 17);
            this.labelControl7.StyleController = this.layoutControl;
            this.labelControl7.TabIndex = 91;
            this.labelControl7.Text = "一. 工程概况";
            // 
            // ManStakeCheckEd
            // 
            this.ManStakeCheckEd.Location = new System.Drawing.Point(520, 131);
            this.ManStakeCheckEd.Name = "ManStakeCheckEd";
            this.ManStakeCheckEd.Properties.Caption = "人工挖孔桩";
            this.ManStakeCheckEd.Size = new System.Drawing.Size(108, 19);
            this.ManStakeCheckEd.StyleController = this.layoutControl;
            this.ManStakeCheckEd.TabIndex = 90;
            // 
            // RushStakeCheckEd
            // 
            this.RushStakeCheckEd.Location = new System.Drawing.Point(327, 131);
            this.RushStakeCheckEd.Name = "RushStakeCheckEd";
            this.RushStakeCheckEd.Properties.Caption = "砼灌注桩";
            this.RushStakeCheckEd.Size = new System.Drawing.Size(100, 19);
            this.RushStakeCheckEd.StyleController = this.layoutControl;
            this.RushStakeCheckEd.TabIndex = 88;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 131);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(299, 14);
            this.labelControl3.StyleController = this.layoutControl;
            this.labelControl3.TabIndex = 87;
            this.labelControl3.Tag = "";
            this.labelControl3.Text = "                                                           3. 桩基形式";
            // 
            // ZctCheckEd
            // 
            this.ZctCheckEd.Location = new System.Drawing.Point(569, 154);
            this.ZctCheckEd.Name = "ZctCheckEd";
            this.ZctCheckEd.Properties.Caption = "桩承台";
            this.ZctCheckEd.Size = new System.Drawing.Size(59, 19);
            this.ZctCheckEd.StyleController = this.layoutControl;
            this.ZctCheckEd.TabIndex = 86;
            this.ZctCheckEd.CheckedChanged += new System.EventHandler(this.ZctCheckEd_CheckedChanged);
            // 
            // DjCheckEd
            // 
            this.DjCheckEd.Location = new System.Drawing.Point(514, 154);
            this.DjCheckEd.Name = "DjCheckEd";
            this.DjCheckEd.Properties.Caption = "独基 ";
            this.DjCheckEd.Size = new System.Drawing.Size(51, 19);
            this.DjCheckEd.StyleController = this.layoutControl;
            this.DjCheckEd.TabIndex = 85;
            this.DjCheckEd.CheckedChanged += new System.EventHandler(this.DjCheckEd_CheckedChanged);
            // 
            // PressStakeCheckEd
            // 
            this.PressStakeCheckEd.Location = new System.Drawing.Point(431, 131);
            this.PressStakeCheckEd.Name = "PressStakeCheckEd";
            this.PressStakeCheckEd.Properties.Caption = "预制砼桩";
            this.PressStakeCheckEd.Size = new System.Drawing.Size(85, 19);
            this.PressStakeCheckEd.StyleController = this.layoutControl;
            this.PressStakeCheckEd.TabIndex = 89;
            // 
            // TjCheckEd
            // 
            this.TjCheckEd.Location = new System.Drawing.Point(434, 154);
            this.TjCheckEd.Name = "TjCheckEd";
            this.TjCheckEd.Properties.Caption = "条基";
            this.TjCheckEd.Size = new System.Drawing.Size(76, 19);
            this.TjCheckEd.StyleController = this.layoutControl;
            this.TjCheckEd.TabIndex = 85;
            this.TjCheckEd.CheckedChanged += new System.EventHandler(this.TjCheckEd_CheckedChanged);
            // 
            // BuildAreaCellEd
            // 
            this.BuildAreaCellEd.Location = new System.Drawing.Point(324, 220);
            this.BuildAreaCellEd.Name = "BuildAreaCellEd";
            this.BuildAreaCellEd.Size = new System.Drawing.Size(304, 20);
            this.BuildAreaCellEd.StyleController = this.layoutControl;
            this.BuildAreaCellEd.TabIndex = 85;
            // 
            // BuildAreaEd
            // 
            this.BuildAreaEd.Location = new System.Drawing.Point(324, 232);
            this.BuildAreaEd.Name = "BuildAreaEd";
            this.BuildAreaEd.Size = new System.Drawing.Size(304, 20);
            this.BuildAreaEd.StyleController = this.layoutControl;
            this.BuildAreaEd.TabIndex = 84;
            // 
            // BuildCellEd
            // 
            this.BuildCellEd.Location = new System.Drawing.Point(324, 196);
            this.BuildCellEd.Name = "BuildCellEd";
            this.BuildCellEd.Size = new System.Drawing.Size(304, 20);
            this.BuildCellEd.StyleController = this.layoutControl;
            this.BuildCellEd.TabIndex = 83;
            // 
            // BuildEd
            // 
            this.BuildEd.Location = new System.Drawing.Point(324, 208);
            this.BuildEd.Name = "BuildEd";
            this.BuildEd.Size = new System.Drawing.Size(304, 20);
            this.BuildEd.StyleController = this.layoutControl;
            this.BuildEd.TabIndex = 82;
            // 
            // UnderCheckEd
            // 
            this.UnderCheckEd.Location = new System.Drawing.Point(327, 154);
            this.UnderCheckEd.Name = "UnderCheckEd";
            this.UnderCheckEd.Properties.Caption = "地下室基础     ";
            this.UnderCheckEd.Size = new System.Drawing.Size(103, 19);
            this.UnderCheckEd.StyleController = this.layoutControl;
            this.UnderCheckEd.TabIndex = 85;
            this.UnderCheckEd.CheckedChanged += new System.EventHandler(this.UnderCheckEd_CheckedChanged);
            // 
            // StakeCellEd
            // 
            this.StakeCellEd.Location = new System.Drawing.Point(324, 124);
            this.StakeCellEd.Name = "StakeCellEd";
            this.StakeCellEd.Size = new System.Drawing.Size(304, 20);
            this.StakeCellEd.StyleController = this.layoutControl;
            this.StakeCellEd.TabIndex = 78;
            // 
            // PictureSumCellEd
            // 
            this.PictureSumCellEd.Location = new System.Drawing.Point(324, 446);
            this.PictureSumCellEd.Name = "PictureSumCellEd";
            this.PictureSumCellEd.Size = new System.Drawing.Size(304, 20);
            this.PictureSumCellEd.StyleController = this.layoutControl;
            this.PictureSumCellEd.TabIndex = 76;
            // 
            // FrameRG
            // 
            this.FrameRG.Location = new System.Drawing.Point(324, 177);
            this.FrameRG.Name = "FrameRG";
            this.FrameRG.Properties.Columns = 4;
            this.FrameRG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("框架结构", "框架结构"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("框剪结构", "框剪结构"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("剪力墙结构", "剪力墙结构"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("其他结构", "其他结构")});
            this.FrameRG.Size = new System.Drawing.Size(304, 27);
            this.FrameRG.StyleController = this.layoutControl;
            this.FrameRG.TabIndex = 74;
            // 
            // NatureCellEd
            // 
            this.NatureCellEd.Location = new System.Drawing.Point(324, 345);
            this.NatureCellEd.Name = "NatureCellEd";
            this.NatureCellEd.Size = new System.Drawing.Size(304, 20);
            this.NatureCellEd.StyleController = this.layoutControl;
            this.NatureCellEd.TabIndex = 71;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 154);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(299, 14);
            this.labelControl2.StyleController = this.layoutControl;
            this.labelControl2.TabIndex = 85;
            this.labelControl2.Text = "                                                           4. 基础类型";
            // 
            // NatureEd
            // 
            this.NatureEd.Location = new System.Drawing.Point(324, 357);
            this.NatureEd.Name = "NatureEd";
            this.NatureEd.Size = new System.Drawing.Size(304, 20);
            this.NatureEd.StyleController = this.layoutControl;
            this.NatureEd.TabIndex = 70;
            // 
            // FrameTypeCellEd
            // 
            this.FrameTypeCellEd.Location = new System.Drawing.Point(324, 172);
            this.FrameTypeCellEd.Name = "FrameTypeCellEd";
            this.FrameTypeCellEd.Size = new System.Drawing.Size(304, 20);
            this.FrameTypeCellEd.StyleController = this.layoutControl;
            this.FrameTypeCellEd.TabIndex = 73;
            // 
            // PictureSumEd
            // 
            this.PictureSumEd.Location = new System.Drawing.Point(324, 501);
            this.PictureSumEd.Name = "PictureSumEd";
            this.PictureSumEd.Properties.ReadOnly = true;
            this.PictureSumEd.Size = new System.Drawing.Size(304, 20);
            this.PictureSumEd.StyleController = this.layoutControl;
            this.PictureSumEd.TabIndex = 75;
            // 
            // ConveyanceCellEd
            // 
            this.ConveyanceCellEd.Location = new System.Drawing.Point(324, 393);
            this.ConveyanceCellEd.Name = "ConveyanceCellEd";
            this.ConveyanceCellEd.Size = new System.Drawing.Size(304, 20);
            this.ConveyanceCellEd.StyleController = this.layoutControl;
            this.ConveyanceCellEd.TabIndex = 65;
            // 
            // FramePlankDiaCellEd
            // 
            this.FramePlankDiaCellEd.Location = new System.Drawing.Point(324, 638);
            this.FramePlankDiaCellEd.Name = "FramePlankDiaCellEd";
            this.FramePlankDiaCellEd.Size = new System.Drawing.Size(304, 20);
            this.FramePlankDiaCellEd.StyleController = this.layoutControl;
            this.FramePlankDiaCellEd.TabIndex = 58;
            // 
            // WallDiaCellEd
            // 
            this.WallDiaCellEd.Location = new System.Drawing.Point(324, 614);
            this.WallDiaCellEd.Name = "WallDiaCellEd";
            this.WallDiaCellEd.Size = new System.Drawing.Size(304, 20);
            this.WallDiaCellEd.StyleController = this.layoutControl;
            this.WallDiaCellEd.TabIndex = 57;
            // 
            // WallPlankCellEd
            // 
            this.WallPlankCellEd.Location = new System.Drawing.Point(324, 590);
            this.WallPlankCellEd.Name = "WallPlankCellEd";
            this.WallPlankCellEd.Size = new System.Drawing.Size(304, 20);
            this.WallPlankCellEd.StyleController = this.layoutControl;
            this.WallPlankCellEd.TabIndex = 56;
            // 
            // WallPoleCellEd
            // 
            this.WallPoleCellEd.Location = new System.Drawing.Point(324, 566);
            this.WallPoleCellEd.Name = "WallPoleCellEd";
            this.WallPoleCellEd.Size = new System.Drawing.Size(304, 20);
            this.WallPoleCellEd.StyleController = this.layoutControl;
            this.WallPoleCellEd.TabIndex = 55;
            // 
            // WallVerticalCellEd
            // 
            this.WallVerticalCellEd.Location = new System.Drawing.Point(324, 542);
            this.WallVerticalCellEd.Name = "WallVerticalCellEd";
            this.WallVerticalCellEd.Size = new System.Drawing.Size(304, 20);
            this.WallVerticalCellEd.StyleController = this.layoutControl;
            this.WallVerticalCellEd.TabIndex = 54;
            // 
            // WallHorizontalCellEd
            // 
            this.WallHorizontalCellEd.Location = new System.Drawing.Point(324, 518);
            this.WallHorizontalCellEd.Name = "WallHorizontalCellEd";
            this.WallHorizontalCellEd.Size = new System.Drawing.Size(304, 20);
            this.WallHorizontalCellEd.StyleController = this.layoutControl;
            this.WallHorizontalCellEd.TabIndex = 53;
            // 
            // FramePlankCellEd
            // 
            this.FramePlankCellEd.Location = new System.Drawing.Point(324, 494);
            this.FramePlankCellEd.Name = "FramePlankCellEd";
            this.FramePlankCellEd.Size = new System.Drawing.Size(304, 20);
            this.FramePlankCellEd.StyleController = this.layoutControl;
            this.FramePlankCellEd.TabIndex = 52;
            // 
            // FramePoleCellEd
            // 
            this.FramePoleCellEd.Location = new System.Drawing.Point(324, 470);
            this.FramePoleCellEd.Name = "FramePoleCellEd";
            this.FramePoleCellEd.Size = new System.Drawing.Size(304, 20);
            this.FramePoleCellEd.StyleController = this.layoutControl;
            this.FramePoleCellEd.TabIndex = 51;
            // 
            // DigCellEd
            // 
            this.DigCellEd.Location = new System.Drawing.Point(324, 369);
            this.DigCellEd.Name = "DigCellEd";
            this.DigCellEd.Size = new System.Drawing.Size(304, 20);
            this.DigCellEd.StyleController = this.layoutControl;
            this.DigCellEd.TabIndex = 49;
            // 
            // FloorCellEd
            // 
            this.FloorCellEd.Location = new System.Drawing.Point(324, 321);
            this.FloorCellEd.Name = "FloorCellEd";
            this.FloorCellEd.Size = new System.Drawing.Size(304, 20);
            this.FloorCellEd.StyleController = this.layoutControl;
            this.FloorCellEd.TabIndex = 48;
            // 
            // RuleCellEd
            // 
            this.RuleCellEd.Location = new System.Drawing.Point(324, 268);
            this.RuleCellEd.Name = "RuleCellEd";
            this.RuleCellEd.Size = new System.Drawing.Size(304, 20);
            this.RuleCellEd.StyleController = this.layoutControl;
            this.RuleCellEd.TabIndex = 47;
            // 
            // PictureCellEd
            // 
            this.PictureCellEd.Location = new System.Drawing.Point(324, 244);
            this.PictureCellEd.Name = "PictureCellEd";
            this.PictureCellEd.Size = new System.Drawing.Size(304, 20);
            this.PictureCellEd.StyleController = this.layoutControl;
            this.PictureCellEd.TabIndex = 46;
            // 
            // RangeCellEd
            // 
            this.RangeCellEd.Location = new System.Drawing.Point(324, 100);
            this.RangeCellEd.Name = "RangeCellEd";
            this.RangeCellEd.Size = new System.Drawing.Size(304, 20);
            this.RangeCellEd.StyleController = this.layoutControl;
            this.RangeCellEd.TabIndex = 45;
            // 
            // AddressCellEd
            // 
            this.AddressCellEd.Location = new System.Drawing.Point(324, 76);
            this.AddressCellEd.Name = "AddressCellEd";
            this.AddressCellEd.Size = new System.Drawing.Size(304, 20);
            this.AddressCellEd.StyleController = this.layoutControl;
            this.AddressCellEd.TabIndex = 44;
            // 
            // BaseTypeCellEd
            // 
            this.BaseTypeCellEd.Location = new System.Drawing.Point(324, 148);
            this.BaseTypeCellEd.Name = "BaseTypeCellEd";
            this.BaseTypeCellEd.Size = new System.Drawing.Size(304, 20);
            this.BaseTypeCellEd.StyleController = this.layoutControl;
            this.BaseTypeCellEd.TabIndex = 43;
            // 
            // WallDiaEd
            // 
            this.WallDiaEd.Location = new System.Drawing.Point(324, 669);
            this.WallDiaEd.Name = "WallDiaEd";
            this.WallDiaEd.Properties.ReadOnly = true;
            this.WallDiaEd.Size = new System.Drawing.Size(304, 20);
            this.WallDiaEd.StyleController = this.layoutControl;
            this.WallDiaEd.TabIndex = 38;
            // 
            // WallPoleEd
            // 
            this.WallPoleEd.Location = new System.Drawing.Point(324, 621);
            this.WallPoleEd.Name = "WallPoleEd";
            this.WallPoleEd.Properties.ReadOnly = true;
            this.WallPoleEd.Size = new System.Drawing.Size(304, 20);
            this.WallPoleEd.StyleController = this.layoutControl;
            this.WallPoleEd.TabIndex = 37;
            // 
            // WallVerticalEd
            // 
            this.WallVerticalEd.Location = new System.Drawing.Point(324, 597);
            this.WallVerticalEd.Name = "WallVerticalEd";
            this.WallVerticalEd.Properties.ReadOnly = true;
            this.WallVerticalEd.Size = new System.Drawing.Size(304, 20);
            this.WallVerticalEd.StyleController = this.layoutControl;
            this.WallVerticalEd.TabIndex = 36;
            // 
            // WallHorizontalEd
            // 
            this.WallHorizontalEd.Location = new System.Drawing.Point(324, 573);
            this.WallHorizontalEd.Name = "WallHorizontalEd";
            this.WallHorizontalEd.Properties.ReadOnly = true;
            this.WallHorizontalEd.Size = new System.Drawing.Size(304, 20);
            this.WallHorizontalEd.StyleController = this.layoutControl;
            this.WallHorizontalEd.TabIndex = 35;
            // 
            // FramePlankDiaEd
            // 
            this.FramePlankDiaEd.Location = new System.Drawing.Point(324, 693);
            this.FramePlankDiaEd.Name = "FramePlankDiaEd";
            this.FramePlankDiaEd.Properties.ReadOnly = true;
            this.FramePlankDiaEd.Size = new System.Drawing.Size(304, 20);
            this.FramePlankDiaEd.StyleController = this.layoutControl;
            this.FramePlankDiaEd.TabIndex = 39;
            // 
            // FramePlankEd
            // 
            this.FramePlankEd.Location = new System.Drawing.Point(324, 549);
            this.FramePlankEd.Name = "FramePlankEd";
            this.FramePlankEd.Properties.ReadOnly = true;
            this.FramePlankEd.Size = new System.Drawing.Size(304, 20);
            this.FramePlankEd.StyleController = this.layoutControl;
            this.FramePlankEd.TabIndex = 34;
            // 
            // FramePoleEd
            // 
            this.FramePoleEd.Location = new System.Drawing.Point(324, 525);
            this.FramePoleEd.Name = "FramePoleEd";
            this.FramePoleEd.Properties.ReadOnly = true;
            this.FramePoleEd.Size = new System.Drawing.Size(304, 20);
            this.FramePoleEd.StyleController = this.layoutControl;
            this.FramePoleEd.TabIndex = 33;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(24, 478);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(204, 17);
            this.labelControl6.StyleController = this.layoutControl;
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "三. 平法图集版本及钢筋接头形式";
            this.labelControl6.Click += new System.EventHandler(this.labelControl6_Click);
            // 
            // FloorEd
            // 
            this.FloorEd.Location = new System.Drawing.Point(324, 333);
            this.FloorEd.Name = "FloorEd";
            this.FloorEd.Size = new System.Drawing.Size(304, 20);
            this.FloorEd.StyleController = this.layoutControl;
            this.FloorEd.TabIndex = 31;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(24, 310);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(246, 17);
            this.labelControl5.StyleController = this.layoutControl;
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "二. 场地标高、土方挖运及垂直运输方式";
            // 
            // RuleEd
            // 
            this.RuleEd.Location = new System.Drawing.Point(324, 280);
            this.RuleEd.Name = "RuleEd";
            this.RuleEd.Size = new System.Drawing.Size(304, 20);
            this.RuleEd.StyleController = this.layoutControl;
            this.RuleEd.TabIndex = 29;
            // 
            // PictureEd
            // 
            this.PictureEd.Location = new System.Drawing.Point(324, 256);
            this.PictureEd.Name = "PictureEd";
            this.PictureEd.Size = new System.Drawing.Size(304, 20);
            this.PictureEd.StyleController = this.layoutControl;
            this.PictureEd.TabIndex = 28;
            // 
            // RangeRG
            // 
            this.RangeRG.EditValue = "土建与钢筋";
            this.RangeRG.Location = new System.Drawing.Point(324, 100);
            this.RangeRG.Name = "RangeRG";
            this.RangeRG.Properties.Columns = 4;
            this.RangeRG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("土建与钢筋", "土建与钢筋"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("土建", "土建"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("钢筋", "钢筋"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("单独装修", "单独装修")});
            this.RangeRG.Size = new System.Drawing.Size(304, 27);
            this.RangeRG.StyleController = this.layoutControl;
            this.RangeRG.TabIndex = 20;
            // 
            // DigRG
            // 
            this.DigRG.EditValue = "地下室";
            this.DigRG.Location = new System.Drawing.Point(324, 381);
            this.DigRG.Name = "DigRG";
            this.DigRG.Properties.Columns = 3;
            this.DigRG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("地下室土方开挖", "地下室土方开挖"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("基础整体开挖", "基础整体开挖"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("基础坑槽开挖", "基础坑槽开挖")});
            this.DigRG.Size = new System.Drawing.Size(304, 63);
            this.DigRG.StyleController = this.layoutControl;
            this.DigRG.TabIndex = 23;
            // 
            // ConveyanceEd
            // 
            this.ConveyanceEd.Location = new System.Drawing.Point(324, 448);
            this.ConveyanceEd.Name = "ConveyanceEd";
            this.ConveyanceEd.Size = new System.Drawing.Size(304, 20);
            this.ConveyanceEd.StyleController = this.layoutControl;
            this.ConveyanceEd.TabIndex = 22;
            // 
            // WallPlankEd
            // 
            this.WallPlankEd.Location = new System.Drawing.Point(324, 645);
            this.WallPlankEd.Name = "WallPlankEd";
            this.WallPlankEd.Properties.ReadOnly = true;
            this.WallPlankEd.Size = new System.Drawing.Size(304, 20);
            this.WallPlankEd.StyleController = this.layoutControl;
            this.WallPlankEd.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(24, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 17);
            this.labelControl1.StyleController = this.layoutControl;
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "一. 工程概况";
            // 
            // AddressEd
            // 
            this.AddressEd.Location = new System.Drawing.Point(324, 76);
            this.AddressEd.Name = "AddressEd";
            this.AddressEd.Size = new System.Drawing.Size(304, 20);
            this.AddressEd.StyleController = this.layoutControl;
            this.AddressEd.TabIndex = 4;
            // 
            // OtherTieInCellEd
            // 
            this.OtherTieInCellEd.Location = new System.Drawing.Point(324, 662);
            this.OtherTieInCellEd.Name = "OtherTieInCellEd";
            this.OtherTieInCellEd.Size = new System.Drawing.Size(304, 20);
            this.OtherTieInCellEd.StyleController = this.layoutControl;
            this.OtherTieInCellEd.TabIndex = 59;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup.Name = "Root";
            this.layoutControlGroup.Size = new System.Drawing.Size(652, 835);
            this.layoutControlGroup.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.tabbedControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(632, 815);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.layoutControlGroup3});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem55,
            this.layoutControlItem10,
            this.layoutControlItem18,
            this.layoutControlItem7,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem53,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem22,
            this.layoutControlItem57,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem12,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem16,
            this.layoutControlItem40,
            this.layoutControlItem59,
            this.layoutControlItem61,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem50,
            this.layoutControlItem32,
            this.layoutControlItem51,
            this.layoutControlItem30,
            this.layoutControlItem70,
            this.layoutControlItem72});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(608, 768);
            this.layoutControlGroup2.Text = "工程设置";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(608, 29);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.AddressEd;
            this.layoutControlItem1.CustomizationFormText = "1. 建设地点";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem1.Text = "1. 建设地点";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.RangeRG;
            this.layoutControlItem6.CustomizationFormText = "2. 计量范围";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(608, 31);
            this.layoutControlItem6.Text = "2. 计量范围";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.labelControl2;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(303, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.UnderCheckEd;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(303, 107);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(107, 23);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.TjCheckEd;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(410, 107);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(80, 23);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.DjCheckEd;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(490, 107);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(55, 23);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.ZctCheckEd;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(545, 107);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(63, 23);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.FrameRG;
            this.layoutControlItem55.CustomizationFormText = "4. 结构类型";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(608, 31);
            this.layoutControlItem55.Text = "5. 结构类型";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.BuildEd;
            this.layoutControlItem10.CustomizationFormText = "6. 建筑层数";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem10.Text = "6. 建筑层数";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.BuildAreaEd;
            this.layoutControlItem18.CustomizationFormText = "7. 建筑面积";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem18.Text = "7. 建筑面积";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PictureEd;
            this.layoutControlItem7.CustomizationFormText = "8. 工程质量";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem7.Text = "8. 工程质量";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.RuleEd;
            this.layoutControlItem19.CustomizationFormText = "9. 装修情况";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem19.Text = "9. 装修情况";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl5;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 257);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 4);
            this.layoutControlItem20.Size = new System.Drawing.Size(608, 29);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.FloorEd;
            this.layoutControlItem21.CustomizationFormText = "1. 场地土方类别";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem21.Text = "1. 场地土方类别";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.NatureEd;
            this.layoutControlItem53.CustomizationFormText = "2. 场地自然地坪标高";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem53.Text = "2. 场地自然地坪标高";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.DigRG;
            this.layoutControlItem5.CustomizationFormText = "2. 土方开挖方式";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 334);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(608, 67);
            this.layoutControlItem5.Text = "3. 土方开挖方式";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ConveyanceEd;
            this.layoutControlItem8.CustomizationFormText = "4. 垂直运输方式";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 401);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem8.Text = "4. 垂直运输方式";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl6;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 4);
            this.layoutControlItem22.Size = new System.Drawing.Size(608, 29);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.PictureSumEd;
            this.layoutControlItem57.CustomizationFormText = "1. 钢筋平法图集";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 454);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem57.Text = "1. 钢筋平法图集";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.FramePoleEd;
            this.layoutControlItem23.CustomizationFormText = "1. 框架柱主筋接头方式";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 478);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem23.Text = "2. 上部柱主筋接头方式";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.FramePlankEd;
            this.layoutControlItem24.CustomizationFormText = "2. 框架梁板主筋接头方式";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem24.Text = "3. 上部梁板主筋接头方式";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.WallHorizontalEd;
            this.layoutControlItem25.CustomizationFormText = "3. 剪力墙墙身水平筋接头方式";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 526);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem25.Text = "4. 剪力墙墙身水平筋接头方式";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.WallVerticalEd;
            this.layoutControlItem26.CustomizationFormText = "4. 剪力墙墙身竖向筋接头方式";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 550);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem26.Text = "5. 剪力墙墙身竖向筋接头方式";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.WallPoleEd;
            this.layoutControlItem27.CustomizationFormText = "5. 剪力墙墙柱主筋接头方式";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 574);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem27.Text = "6. 剪力墙墙柱主筋接头方式";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.WallPlankEd;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 598);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem12.Text = "7. 剪力墙墙梁主筋接头方式";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.WallDiaEd;
            this.layoutControlItem28.CustomizationFormText = "7. 剪力墙主筋采用机械接头的直径";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 622);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem28.Text = "8. 剪力墙主筋采用机械接头的直径";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.FramePlankDiaEd;
            this.layoutControlItem29.CustomizationFormText = "8. 框架柱梁板主筋采用机械接头的直径";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 646);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem29.Text = "9. 柱梁板主筋采用机械接头的直径";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.labelControl3;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(303, 23);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.RushStakeCheckEd;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(303, 84);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(104, 23);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.PressStakeCheckEd;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(407, 84);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(89, 23);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.ManStakeCheckEd;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(496, 84);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(112, 23);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.SaveButton;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(248, 742);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(124, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 742);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(248, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.PreviewButton;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(372, 742);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(106, 26);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.PrintButton;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(478, 742);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(87, 26);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.colseExButton;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.Location = new System.Drawing.Point(565, 742);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(43, 26);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.OtherTieInEd;
            this.layoutControlItem30.CustomizationFormText = "10.零星钢筋接头方式";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 670);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem30.Text = "10.零星钢筋接头方式";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.BaseTieInEd;
            this.layoutControlItem70.CustomizationFormText = "11.基础梁钢筋接头方式";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 694);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem70.Text = "11.基础梁钢筋接头方式";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.FloorTieInEd;
            this.layoutControlItem72.CustomizationFormText = "12.地下室底板及底板梁钢筋接头方式";
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 718);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem72.Text = "12.地下室底板及底板梁钢筋接头方式";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "计量说明";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem71,
            this.layoutControlItem69});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(608, 768);
            this.layoutControlGroup4.Text = "计量说明";
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.labelControl4;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(608, 21);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.OtherExplainEd;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 21);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(608, 747);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem60,
            this.layoutControlItem33,
            this.layoutControlItem56,
            this.layoutControlItem17,
            this.layoutControlItem64,
            this.layoutControlItem63,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem65,
            this.layoutControlItem38,
            this.layoutControlItem54,
            this.layoutControlItem39,
            this.layoutControlItem52,
            this.layoutControlItem58,
            this.layoutControlItem66,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.emptySpaceItem3,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem31,
            this.emptySpaceItem4,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.emptySpaceItem1,
            this.layoutControlItem76});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(608, 768);
            this.layoutControlGroup3.Text = "单元格设置";
            this.layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.AddressCellEd;
            this.layoutControlItem34.CustomizationFormText = "Sheet单元格";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem34.Text = "1. 建设地点                                    =>Sheet单元格";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.RangeCellEd;
            this.layoutControlItem35.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem35.Text = "2. 计量范围                                    =>Sheet单元格";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.StakeCellEd;
            this.layoutControlItem60.CustomizationFormText = "=>对应Sheet单元格";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem60.Text = "3. 桩基形式                                    =>Sheet单元格";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.BaseTypeCellEd;
            this.layoutControlItem33.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(265, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "4. 基础类型                                    =>Sheet单元格";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.FrameTypeCellEd;
            this.layoutControlItem56.CustomizationFormText = "=>对应Sheet单元格";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem56.Text = "5. 结构类型                                    =>Sheet单元格";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.BuildCellEd;
            this.layoutControlItem17.CustomizationFormText = "=>对应Sheet单元格";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem17.Text = "6. 建筑层数                                    =>Sheet单元格";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.BuildAreaCellEd;
            this.layoutControlItem64.CustomizationFormText = "=>对应Sheet单元格";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem64.Text = "7. 建筑面积                                    =>Sheet单元格";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.labelControl7;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 4);
            this.layoutControlItem63.Size = new System.Drawing.Size(608, 29);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.PictureCellEd;
            this.layoutControlItem36.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem36.Text = "8. 工程质量                                    =>Sheet单元格";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.RuleCellEd;
            this.layoutControlItem37.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem37.Text = "9. 装修情况                                    =>Sheet单元格";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.labelControl8;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 245);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 4);
            this.layoutControlItem65.Size = new System.Drawing.Size(608, 29);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.FloorCellEd;
            this.layoutControlItem38.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 274);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem38.Text = "1. 场地土方类别                              =>Sheet单元格";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.NatureCellEd;
            this.layoutControlItem54.CustomizationFormText = "=>对应Sheet单元格";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem54.Text = "2. 场地自然地坪标高                        =>Sheet单元格";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.DigCellEd;
            this.layoutControlItem39.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem39.Text = "3. 土方开挖方式                              =>Sheet单元格";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.ConveyanceCellEd;
            this.layoutControlItem52.CustomizationFormText = "=>对应Sheet单元格";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 346);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem52.Text = "4. 垂直运输方式                              =>Sheet单元格";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.PictureSumCellEd;
            this.layoutControlItem58.CustomizationFormText = "=>对应Sheet单元格";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 399);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem58.Text = "1. 钢筋平法图集                              =>Sheet单元格";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.labelControl9;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 370);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 4);
            this.layoutControlItem66.Size = new System.Drawing.Size(608, 29);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.FramePoleCellEd;
            this.layoutControlItem41.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 423);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem41.Text = "2. 上部柱主筋接头方式                     =>Sheet单元格";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.FramePlankCellEd;
            this.layoutControlItem42.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 447);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem42.Text = "3. 上部梁板主筋接头方式                  =>Sheet单元格";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.WallHorizontalCellEd;
            this.layoutControlItem43.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem43.Text = "4. 剪力墙墙身水平筋接头方式            =>Sheet单元格";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.WallVerticalCellEd;
            this.layoutControlItem44.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 495);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem44.Text = "5. 剪力墙墙身竖向筋接头方式            =>Sheet单元格";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.WallPoleCellEd;
            this.layoutControlItem45.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 519);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem45.Text = "6. 剪力墙墙柱主筋接头方式               =>Sheet单元格";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.WallPlankCellEd;
            this.layoutControlItem46.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 543);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem46.Text = "7. 剪力墙墙梁主筋接头方式               =>Sheet单元格";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.WallDiaCellEd;
            this.layoutControlItem47.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 567);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem47.Text = "8. 剪力墙主筋采用机械接头的直径      =>Sheet单元格";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.FramePlankDiaCellEd;
            this.layoutControlItem48.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 591);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem48.Text = "9. 柱梁板主筋采用机械接头的直径      =>Sheet单元格";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.OtherTieInCellEd;
            this.layoutControlItem49.CustomizationFormText = "对应Sheet单元格";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 615);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem49.Text = "10. 零星钢筋接头方式                       =>Sheet单元格";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(297, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 742);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(262, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.PasswdButton;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(262, 742);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(121, 26);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.SaveSetButton;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(383, 742);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.CloseButton;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(521, 742);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(87, 26);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(82, 687);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(526, 21);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.BaseTieInCellEd;
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 639);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem73.Text = "11.基础梁钢筋接头方式                     =>Sheet单元格";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.FloorTieInCellEd;
            this.layoutControlItem74.CustomizationFormText = "layoutControlItem74";
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 663);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem74.Text = "12.地下室底板及底板梁钢筋接头方式   =>Sheet单元格";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.labelControl10;
            this.layoutControlItem75.CustomizationFormText = "layoutControlItem75";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 687);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(82, 21);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 732);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(608, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.OtherExplainCellEd;
            this.layoutControlItem76.CustomizationFormText = "计量说明                                    =>Sheet单元格";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 708);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(608, 24);
            this.layoutControlItem76.Text = "计量说明                                    =>Sheet单元格";
            this.layoutControlItem76.TextSize = new System.Drawing.Size(297, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "工程量标题";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(401, 30);
            this.layoutControlItem2.Text = "工程量标题";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 14);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 524);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(477, 44);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.labelControl1;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem62.Name = "layoutControlItem3";
            this.layoutControlItem62.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 8, 4);
            this.layoutControlItem62.Size = new System.Drawing.Size(660, 29);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "LabelsimpleLabelItem1";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 652);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(352, 18);
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(294, 14);
            // 
            // ExplainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(669, 746);
            this.Controls.Add(this.layoutControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(50, 50);
            this.Name = "ExplainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程设置";
            this.Load += new System.EventHandler(this.ExplainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OtherExplainCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorTieInCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTieInCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorTieInEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTieInEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherTieInEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherExplainEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManStakeCheckEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RushStakeCheckEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZctCheckEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DjCheckEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PressStakeCheckEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TjCheckEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildAreaCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildAreaEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnderCheckEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StakeCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSumCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrameRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NatureCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NatureEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrameTypeCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSumEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConveyanceCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankDiaCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallDiaCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPlankCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPoleCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallVerticalCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallHorizontalCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePoleCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DigCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseTypeCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallDiaEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPoleEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallVerticalEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallHorizontalEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankDiaEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePlankEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FramePoleEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FloorEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DigRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConveyanceEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WallPlankEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherTieInCellEd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
