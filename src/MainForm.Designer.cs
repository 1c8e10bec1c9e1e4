namespace ProjectApp {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.biAddProject = new DevExpress.XtraBars.BarButtonItem();
            this.biSelectProject = new DevExpress.XtraBars.BarButtonItem();
            this.biSet = new DevExpress.XtraBars.BarButtonItem();
            this.biFront = new DevExpress.XtraBars.BarButtonItem();
            this.biExplain = new DevExpress.XtraBars.BarButtonItem();
            this.biPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.biBaseFirstSum = new DevExpress.XtraBars.BarButtonItem();
            this.biBaseLastSum = new DevExpress.XtraBars.BarButtonItem();
            this.biBaseSumFile = new DevExpress.XtraBars.BarButtonItem();
            this.biSteelSumFile = new DevExpress.XtraBars.BarButtonItem();
            this.biControl = new DevExpress.XtraBars.BarButtonItem();
            this.biTieInSumFile = new DevExpress.XtraBars.BarButtonItem();
            this.frameBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.frameItemRadioGroup = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.frameButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.digBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.digItemRadioGroup = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.digButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.rushStakeEditItem = new DevExpress.XtraBars.BarEditItem();
            this.rushStakeCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.manStakeEditItem = new DevExpress.XtraBars.BarEditItem();
            this.manStakeCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pressStakeEditItem = new DevExpress.XtraBars.BarEditItem();
            this.pressStakeCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.stakeButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.underBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.underItemRadioGroup = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.underButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.baseSetBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.FrontBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ExplainBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.biExportSZXML = new DevExpress.XtraBars.BarButtonItem();
            this.biOurInfo1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.biCommitExam = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonMiniToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar(this.components);
            this.firstRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.setRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.sumRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.InforibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.prjsettingRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fileRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.fileRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.sumRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.ColFileName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ExamRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frameItemRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digItemRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rushStakeCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manStakeCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressStakeCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.underItemRadioGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // mainRibbon
            // 
            this.mainRibbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.mainRibbon.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.mainRibbon.Controller = this.barAndDockingController;
            this.mainRibbon.ExpandCollapseItem.Id = 0;
            this.mainRibbon.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.mainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainRibbon.ExpandCollapseItem,
            this.biBaseFirstSum,
            this.biBaseLastSum,
            this.biBaseSumFile,
            this.biSteelSumFile,
            this.biSet,
            this.biControl,
            this.biTieInSumFile,
            this.frameBarEditItem,
            this.frameButtonItem,
            this.digBarEditItem,
            this.digButtonItem,
            this.rushStakeEditItem,
            this.manStakeEditItem,
            this.pressStakeEditItem,
            this.stakeButtonItem,
            this.underBarEditItem,
            this.underButtonItem,
            this.biPrint,
            this.biFront,
            this.baseSetBarButtonItem,
            this.FrontBarButtonItem,
            this.ExplainBarButtonItem,
            this.PrintBarButtonItem,
            this.biExplain,
            this.biAddProject,
            this.biSelectProject,
            this.biExportSZXML,
            this.biOurInfo1,
            this.barButtonItem1,
            this.barButtonGroup1,
            this.barButtonItem2,
            this.barButtonGroup2,
            this.barHeaderItem1,
            this.biCommitExam});
            this.mainRibbon.Location = new System.Drawing.Point(0, 0);
            this.mainRibbon.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.mainRibbon.MaxItemId = 71;
            this.mainRibbon.MiniToolbars.Add(this.ribbonMiniToolbar);
            this.mainRibbon.Name = "mainRibbon";
            this.mainRibbon.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.mainRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.firstRibbonPage,
            this.prjsettingRibbonPage,
            this.fileRibbonPage,
            this.sumRibbonPage});
            this.mainRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.frameItemRadioGroup,
            this.digItemRadioGroup,
            this.rushStakeCheckEdit,
            this.manStakeCheckEdit,
            this.pressStakeCheckEdit,
            this.underItemRadioGroup});
            this.mainRibbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.mainRibbon.Size = new System.Drawing.Size(1029, 147);
            this.mainRibbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.biAddProject);
            this.applicationMenu.ItemLinks.Add(this.biSelectProject);
            this.applicationMenu.ItemLinks.Add(this.biSet);
            this.applicationMenu.ItemLinks.Add(this.biFront);
            this.applicationMenu.ItemLinks.Add(this.biExplain);
            this.applicationMenu.ItemLinks.Add(this.biPrint);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.mainRibbon;
            // 
            // biAddProject
            // 
            this.biAddProject.Caption = " 新建工程 ";
            this.biAddProject.Id = 49;
            this.biAddProject.ImageOptions.Image = global::ProjectApp.Properties.Resources.AddFile_16x16;
            this.biAddProject.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.AddFile_32x32;
            this.biAddProject.Name = "biAddProject";
            this.biAddProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAddProject_ItemClick);
            // 
            // biSelectProject
            // 
            this.biSelectProject.Caption = " 选择工程 ";
            this.biSelectProject.Id = 50;
            this.biSelectProject.ImageOptions.Image = global::ProjectApp.Properties.Resources.Folder_16x16;
            this.biSelectProject.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Folder_32x32;
            this.biSelectProject.Name = "biSelectProject";
            this.biSelectProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSelectProject_ItemClick);
            // 
            // biSet
            // 
            this.biSet.Caption = "基础设置";
            this.biSet.Id = 11;
            this.biSet.ImageOptions.Image = global::ProjectApp.Properties.Resources.Edit_16x16;
            this.biSet.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Edit_32x32;
            this.biSet.Name = "biSet";
            this.biSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSet_ItemClick);
            // 
            // biFront
            // 
            this.biFront.Caption = "封面设置";
            this.biFront.Id = 41;
            this.biFront.ImageOptions.Image = global::ProjectApp.Properties.Resources.Edit_16x16;
            this.biFront.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Edit_32x32;
            this.biFront.Name = "biFront";
            this.biFront.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biFront_ItemClick);
            // 
            // biExplain
            // 
            this.biExplain.Caption = "工程设置";
            this.biExplain.Id = 48;
            this.biExplain.ImageOptions.Image = global::ProjectApp.Properties.Resources.Edit_16x16;
            this.biExplain.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Edit_32x32;
            this.biExplain.Name = "biExplain";
            this.biExplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExplain_ItemClick);
            // 
            // biPrint
            // 
            this.biPrint.Caption = "工程文件套打";
            this.biPrint.Id = 40;
            this.biPrint.ImageOptions.Image = global::ProjectApp.Properties.Resources.PrintDirect;
            this.biPrint.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.PrintDirectLarge;
            this.biPrint.Name = "biPrint";
            this.biPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrint_ItemClick);
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController.PropertiesDocking.ViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            // 
            // biBaseFirstSum
            // 
            this.biBaseFirstSum.Caption = "模块汇总";
            this.biBaseFirstSum.Id = 2;
            this.biBaseFirstSum.ImageOptions.Image = global::ProjectApp.Properties.Resources.FirstSum_16x16;
            this.biBaseFirstSum.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.FirstSum_32x32;
            this.biBaseFirstSum.Name = "biBaseFirstSum";
            this.biBaseFirstSum.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.biBaseFirstSum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBaseFirstSum_ItemClick);
            // 
            // biBaseLastSum
            // 
            this.biBaseLastSum.Caption = "工程汇总";
            this.biBaseLastSum.Id = 3;
            this.biBaseLastSum.ImageOptions.Image = global::ProjectApp.Properties.Resources.Filter_16x16;
            this.biBaseLastSum.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Filter_32x32;
            this.biBaseLastSum.Name = "biBaseLastSum";
            this.biBaseLastSum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBaseLastSum_ItemClick);
            // 
            // biBaseSumFile
            // 
            this.biBaseSumFile.Caption = "土建工程汇总表";
            this.biBaseSumFile.Id = 4;
            this.biBaseSumFile.ImageOptions.Image = global::ProjectApp.Properties.Resources.Excel_16x16;
            this.biBaseSumFile.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Excel_32x32;
            this.biBaseSumFile.Name = "biBaseSumFile";
            this.biBaseSumFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biBaseSumFile_ItemClick);
            // 
            // biSteelSumFile
            // 
            this.biSteelSumFile.Caption = "钢筋重量汇总表";
            this.biSteelSumFile.Id = 10;
            this.biSteelSumFile.ImageOptions.Image = global::ProjectApp.Properties.Resources.Excel_16x16;
            this.biSteelSumFile.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Excel_32x32;
            this.biSteelSumFile.Name = "biSteelSumFile";
            this.biSteelSumFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSteelSumFile_ItemClick);
            // 
            // biControl
            // 
            this.biControl.Caption = "工程控制台";
            this.biControl.Id = 14;
            this.biControl.ImageOptions.Image = global::ProjectApp.Properties.Resources.Other_16x16;
            this.biControl.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Other_32x32;
            this.biControl.Name = "biControl";
            // 
            // biTieInSumFile
            // 
            this.biTieInSumFile.Caption = "钢筋接头汇总表";
            this.biTieInSumFile.Id = 28;
            this.biTieInSumFile.ImageOptions.Image = global::ProjectApp.Properties.Resources.Excel_16x16;
            this.biTieInSumFile.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Excel_32x32;
            this.biTieInSumFile.Name = "biTieInSumFile";
            this.biTieInSumFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTieInSumFile_ItemClick);
            // 
            // frameBarEditItem
            // 
            this.frameBarEditItem.Edit = this.frameItemRadioGroup;
            this.frameBarEditItem.EditHeight = 55;
            this.frameBarEditItem.EditValue = true;
            this.frameBarEditItem.EditWidth = 80;
            this.frameBarEditItem.Id = 30;
            this.frameBarEditItem.Name = "frameBarEditItem";
            // 
            // frameItemRadioGroup
            // 
            this.frameItemRadioGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.frameItemRadioGroup.Columns = 1;
            this.frameItemRadioGroup.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "纯框架"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "框剪结构")});
            this.frameItemRadioGroup.Name = "frameItemRadioGroup";
            // 
            // frameButtonItem
            // 
            this.frameButtonItem.Caption = "控 制";
            this.frameButtonItem.Id = 31;
            this.frameButtonItem.Name = "frameButtonItem";
            this.frameButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.frameButtonItem_ItemClick);
            // 
            // digBarEditItem
            // 
            this.digBarEditItem.Edit = this.digItemRadioGroup;
            this.digBarEditItem.EditHeight = 55;
            this.digBarEditItem.EditValue = true;
            this.digBarEditItem.EditWidth = 65;
            this.digBarEditItem.Id = 32;
            this.digBarEditItem.Name = "digBarEditItem";
            // 
            // digItemRadioGroup
            // 
            this.digItemRadioGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.digItemRadioGroup.Columns = 1;
            this.digItemRadioGroup.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "整体"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "坑槽")});
            this.digItemRadioGroup.Name = "digItemRadioGroup";
            // 
            // digButtonItem
            // 
            this.digButtonItem.Caption = "控 制";
            this.digButtonItem.Id = 33;
            this.digButtonItem.Name = "digButtonItem";
            this.digButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.digButtonItem_ItemClick);
            // 
            // rushStakeEditItem
            // 
            this.rushStakeEditItem.Caption = "  冲孔灌注桩";
            this.rushStakeEditItem.Edit = this.rushStakeCheckEdit;
            this.rushStakeEditItem.EditValue = false;
            this.rushStakeEditItem.EditWidth = 20;
            this.rushStakeEditItem.Id = 34;
            this.rushStakeEditItem.Name = "rushStakeEditItem";
            // 
            // rushStakeCheckEdit
            // 
            this.rushStakeCheckEdit.AutoHeight = false;
            this.rushStakeCheckEdit.Name = "rushStakeCheckEdit";
            // 
            // manStakeEditItem
            // 
            this.manStakeEditItem.Caption = "  人工挖孔桩";
            this.manStakeEditItem.Edit = this.manStakeCheckEdit;
            this.manStakeEditItem.EditValue = false;
            this.manStakeEditItem.EditWidth = 20;
            this.manStakeEditItem.Id = 35;
            this.manStakeEditItem.Name = "manStakeEditItem";
            // 
            // manStakeCheckEdit
            // 
            this.manStakeCheckEdit.AutoHeight = false;
            this.manStakeCheckEdit.Name = "manStakeCheckEdit";
            // 
            // pressStakeEditItem
            // 
            this.pressStakeEditItem.Caption = "  静压管桩   ";
            this.pressStakeEditItem.Edit = this.pressStakeCheckEdit;
            this.pressStakeEditItem.EditValue = false;
            this.pressStakeEditItem.EditWidth = 20;
            this.pressStakeEditItem.Id = 36;
            this.pressStakeEditItem.Name = "pressStakeEditItem";
            // 
            // pressStakeCheckEdit
            // 
            this.pressStakeCheckEdit.AutoHeight = false;
            this.pressStakeCheckEdit.Name = "pressStakeCheckEdit";
            // 
            // stakeButtonItem
            // 
            this.stakeButtonItem.Caption = "控 制";
            this.stakeButtonItem.Id = 37;
            this.stakeButtonItem.Name = "stakeButtonItem";
            this.stakeButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stakeButtonItem_ItemClick);
            // 
            // underBarEditItem
            // 
            this.underBarEditItem.Edit = this.underItemRadioGroup;
            this.underBarEditItem.EditHeight = 50;
            this.underBarEditItem.EditValue = true;
            this.underBarEditItem.EditWidth = 80;
            this.underBarEditItem.Id = 38;
            this.underBarEditItem.Name = "underBarEditItem";
            // 
            // underItemRadioGroup
            // 
            this.underItemRadioGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.underItemRadioGroup.Columns = 1;
            this.underItemRadioGroup.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "有地下室"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "无地下室")});
            this.underItemRadioGroup.Name = "underItemRadioGroup";
            // 
            // underButtonItem
            // 
            this.underButtonItem.Caption = "控 制";
            this.underButtonItem.Id = 39;
            this.underButtonItem.Name = "underButtonItem";
            this.underButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.underButtonItem_ItemClick);
            // 
            // baseSetBarButtonItem
            // 
            this.baseSetBarButtonItem.Caption = " 基础设置 ";
            this.baseSetBarButtonItem.Id = 42;
            this.baseSetBarButtonItem.ImageOptions.Image = global::ProjectApp.Properties.Resources.Edit_16x16;
            this.baseSetBarButtonItem.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Edit_32x32;
            this.baseSetBarButtonItem.Name = "baseSetBarButtonItem";
            this.baseSetBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.baseSetBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.baseSetBarButtonItem_ItemClick);
            // 
            // FrontBarButtonItem
            // 
            this.FrontBarButtonItem.Caption = " 封面设置 ";
            this.FrontBarButtonItem.Id = 43;
            this.FrontBarButtonItem.ImageOptions.Image = global::ProjectApp.Properties.Resources.Edit_16x16;
            this.FrontBarButtonItem.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Edit_32x32;
            this.FrontBarButtonItem.Name = "FrontBarButtonItem";
            this.FrontBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FrontBarButtonItem_ItemClick);
            // 
            // ExplainBarButtonItem
            // 
            this.ExplainBarButtonItem.Caption = " 工程设置 ";
            this.ExplainBarButtonItem.Id = 45;
            this.ExplainBarButtonItem.ImageOptions.Image = global::ProjectApp.Properties.Resources.Edit_16x16;
            this.ExplainBarButtonItem.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Edit_32x32;
            this.ExplainBarButtonItem.Name = "ExplainBarButtonItem";
            this.ExplainBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ExplainBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExplainBarButtonItem_ItemClick);
            // 
            // PrintBarButtonItem
            // 
            this.PrintBarButtonItem.Caption = " 工程文件套打 ";
            this.PrintBarButtonItem.Id = 46;
            this.PrintBarButtonItem.ImageOptions.Image = global::ProjectApp.Properties.Resources.PrintDirect;
            this.PrintBarButtonItem.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.PrintDirectLarge;
            this.PrintBarButtonItem.Name = "PrintBarButtonItem";
            this.PrintBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrintBarButtonItem_ItemClick);
            // 
            // biExportSZXML
            // 
            this.biExportSZXML.Caption = "导出省站XML";
            this.biExportSZXML.Id = 51;
            this.biExportSZXML.ImageOptions.Image = global::ProjectApp.Properties.Resources.Excel_16x16;
            this.biExportSZXML.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Excel_32x32;
            this.biExportSZXML.Name = "biExportSZXML";
            this.biExportSZXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExportSZXML_ItemClick);
            // 
            // biOurInfo1
            // 
            this.biOurInfo1.Caption = "服务电话：000-0000000；00000000000";
            this.biOurInfo1.Id = 55;
            this.biOurInfo1.Name = "biOurInfo1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 57;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 58;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 59;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 63;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "体验群群号：100000001；会员群群号：100000002";
            this.barHeaderItem1.Id = 64;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // biCommitExam
            // 
            this.biCommitExam.Caption = "提交试卷";
            this.biCommitExam.Id = 69;
            this.biCommitExam.ImageOptions.Image = global::ProjectApp.Properties.Resources.Excel_16x16;
            this.biCommitExam.ImageOptions.LargeImage = global::ProjectApp.Properties.Resources.Excel_32x32;
            this.biCommitExam.Name = "biCommitExam";
            this.biCommitExam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCommitExam_ItemClick);
            // 
            // firstRibbonPage
            // 
            this.firstRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.setRibbonPageGroup,
            this.sumRibbonPageGroup,
            this.ExamRibbonPageGroup,
            this.InforibbonPageGroup});
            this.firstRibbonPage.Name = "firstRibbonPage";
            this.firstRibbonPage.Text = "首页";
            // 
            // setRibbonPageGroup
            // 
            this.setRibbonPageGroup.ItemLinks.Add(this.biAddProject);
            this.setRibbonPageGroup.ItemLinks.Add(this.biSelectProject);
            this.setRibbonPageGroup.ItemLinks.Add(this.baseSetBarButtonItem);
            this.setRibbonPageGroup.ItemLinks.Add(this.FrontBarButtonItem);
            this.setRibbonPageGroup.ItemLinks.Add(this.ExplainBarButtonItem);
            this.setRibbonPageGroup.ItemLinks.Add(this.PrintBarButtonItem);
            this.setRibbonPageGroup.Name = "setRibbonPageGroup";
            this.setRibbonPageGroup.Text = "工程设置";
            // 
            // sumRibbonPageGroup
            // 
            this.sumRibbonPageGroup.ItemLinks.Add(this.biBaseFirstSum);
            this.sumRibbonPageGroup.ItemLinks.Add(this.biBaseLastSum);
            this.sumRibbonPageGroup.ItemLinks.Add(this.biBaseSumFile);
            this.sumRibbonPageGroup.ItemLinks.Add(this.biSteelSumFile);
            this.sumRibbonPageGroup.ItemLinks.Add(this.biTieInSumFile);
            this.sumRibbonPageGroup.ItemLinks.Add(this.biExportSZXML);
            this.sumRibbonPageGroup.Name = "sumRibbonPageGroup";
            this.sumRibbonPageGroup.Text = "工程汇总";
            // 
            // InforibbonPageGroup
            // 
            this.InforibbonPageGroup.ItemLinks.Add(this.biOurInfo1);
            this.InforibbonPageGroup.ItemLinks.Add(this.barHeaderItem1);
            this.InforibbonPageGroup.Name = "InforibbonPageGroup";
            this.InforibbonPageGroup.Text = "联系我们";
            // 
            // prjsettingRibbonPage
            // 
            this.prjsettingRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.prjsettingRibbonPage.Name = "prjsettingRibbonPage";
            this.prjsettingRibbonPage.Text = "工程设置";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.biAddProject);
            this.ribbonPageGroup3.ItemLinks.Add(this.biSelectProject);
            this.ribbonPageGroup3.ItemLinks.Add(this.FrontBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.ExplainBarButtonItem);
            this.ribbonPageGroup3.ItemLinks.Add(this.PrintBarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "工程设置";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.biOurInfo1);
            this.ribbonPageGroup4.ItemLinks.Add(this.barHeaderItem1);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "联系我们";
            // 
            // fileRibbonPage
            // 
            this.fileRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.fileRibbonPageGroup,
            this.ribbonPageGroup1});
            this.fileRibbonPage.Name = "fileRibbonPage";
            this.fileRibbonPage.Text = "模块文件";
            // 
            // fileRibbonPageGroup
            // 
            this.fileRibbonPageGroup.Name = "fileRibbonPageGroup";
            this.fileRibbonPageGroup.Text = "模块文件";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.biOurInfo1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barHeaderItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "联系我们";
            // 
            // sumRibbonPage
            // 
            this.sumRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.sumRibbonPage.Name = "sumRibbonPage";
            this.sumRibbonPage.Text = "工程汇总";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.biBaseFirstSum);
            this.ribbonPageGroup5.ItemLinks.Add(this.biBaseLastSum);
            this.ribbonPageGroup5.ItemLinks.Add(this.biBaseSumFile);
            this.ribbonPageGroup5.ItemLinks.Add(this.biSteelSumFile);
            this.ribbonPageGroup5.ItemLinks.Add(this.biTieInSumFile);
            this.ribbonPageGroup5.ItemLinks.Add(this.biExportSZXML);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "工程量汇总";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.biOurInfo1);
            this.ribbonPageGroup6.ItemLinks.Add(this.barHeaderItem1);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "联系我们";
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 245, 248);
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            this.xtraTabControl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(230, 231, 234);
            this.xtraTabControl.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtraTabControl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(210, 147);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.PaintStyleName = "PropertyView";
            this.xtraTabControl.Size = new System.Drawing.Size(819, 497);
            this.xtraTabControl.TabIndex = 33;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ColFileName});
            this.treeList.CustomizationFormBounds = new System.Drawing.Rectangle(847, 459, 250, 200);
            this.treeList.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeList.Location = new System.Drawing.Point(0, 147);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AutoChangeParent = false;
            this.treeList.OptionsBehavior.AutoNodeHeight = false;
            this.treeList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeList.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsBehavior.ResizeNodes = false;
            this.treeList.OptionsBehavior.SmartMouseHover = false;
            this.treeList.OptionsMenu.EnableFooterMenu = false;
            this.treeList.OptionsPrint.PrintHorzLines = false;
            this.treeList.OptionsPrint.PrintVertLines = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsSelection.KeepSelectedOnClick = false;
            this.treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.RowHeight = 22;
            this.treeList.SelectImageList = this.imageCollection;
            this.treeList.Size = new System.Drawing.Size(210, 497);
            this.treeList.TabIndex = 36;
            // 
            // ColFileName
            // 
            this.ColFileName.Caption = "模块文件列表";
            this.ColFileName.FieldName = "fileName";
            this.ColFileName.MinWidth = 33;
            this.ColFileName.Name = "ColFileName";
            this.ColFileName.Visible = true;
            this.ColFileName.VisibleIndex = 0;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.Images.SetKeyName(0, "Info.png");
            this.imageCollection.Images.SetKeyName(1, "Folder_Closed.png");
            this.imageCollection.Images.SetKeyName(2, "Folder_Opened.png");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.biOurInfo1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "联系我们";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ExamRibbonPageGroup
            // 
            this.ExamRibbonPageGroup.ItemLinks.Add(this.biCommitExam);
            this.ExamRibbonPageGroup.Name = "ExamRibbonPageGroup";
            this.ExamRibbonPageGroup.Text = "考试认证";
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 644);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.mainRibbon);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MainForm";
            this.Ribbon = this.mainRibbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "海迈土建模块法算量软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frameItemRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digItemRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rushStakeCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manStakeCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pressStakeCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.underItemRadioGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage firstRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup sumRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
        private DevExpress.XtraBars.BarButtonItem biBaseFirstSum;
        private DevExpress.XtraBars.BarButtonItem biBaseLastSum;
        private DevExpress.XtraBars.BarButtonItem biBaseSumFile;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraBars.BarButtonItem biSteelSumFile;
        private DevExpress.XtraBars.BarButtonItem biSet;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraBars.BarButtonItem biControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage fileRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fileRibbonPageGroup;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ColFileName;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem biTieInSumFile;
        private DevExpress.XtraBars.BarEditItem frameBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup frameItemRadioGroup;
        private DevExpress.XtraBars.BarButtonItem frameButtonItem;
        private DevExpress.XtraBars.BarEditItem digBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup digItemRadioGroup;
        private DevExpress.XtraBars.BarButtonItem digButtonItem;
        private DevExpress.XtraBars.BarEditItem rushStakeEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rushStakeCheckEdit;
        private DevExpress.XtraBars.BarEditItem manStakeEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit manStakeCheckEdit;
        private DevExpress.XtraBars.BarEditItem pressStakeEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit pressStakeCheckEdit;
        private DevExpress.XtraBars.BarButtonItem stakeButtonItem;
        private DevExpress.XtraBars.BarEditItem underBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup underItemRadioGroup;
        private DevExpress.XtraBars.BarButtonItem underButtonItem;
        private DevExpress.XtraBars.BarButtonItem biPrint;
        private DevExpress.XtraBars.BarButtonItem biFront;
        private DevExpress.XtraBars.BarButtonItem biExplain;
        private DevExpress.XtraBars.BarButtonItem baseSetBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem FrontBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ExplainBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PrintBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup setRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem biAddProject;
        private DevExpress.XtraBars.BarButtonItem biSelectProject;
        private DevExpress.XtraBars.BarButtonItem biExportSZXML;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup InforibbonPageGroup;
        private DevExpress.XtraBars.BarStaticItem biOurInfo1;
        private DevExpress.XtraBars.Ribbon.RibbonPage prjsettingRibbonPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage sumRibbonPage;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem biCommitExam;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ExamRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    }
}
