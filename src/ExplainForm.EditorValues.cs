/*
 * Exposes the explanation form's editor values as private typed properties, so the form's code can
 * read and write settings without touching the controls directly. Text editors map to string
 * properties, check editors map to bool properties, and radio groups map to strings through their
 * EditValue. A second group of properties, named with a Cell suffix, wraps further text editors.
 * The file also releases the designer components on disposal and enables the save button only
 * after a password dialog is confirmed.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace ProjectApp
{
    /// <summary>
    /// 解释界面
    /// </summary>
    public partial class ExplainForm : XtraForm
    {
        #region Designer生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, not from the
            // finalizer path. The null check covers forms whose designer created no component
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must run in both cases so the XtraForm releases its own handles and
            // child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads and writes the address editor's Text directly, so the value is whatever string the
        /// user typed, including an empty string when nothing was entered.
        /// </summary>
        private string Address
        {
            get
            {
                return AddressEd.Text;
            }
            set
            {
                AddressEd.Text = value;
            }
        }
        /// <summary>
        /// Unlike the text-backed properties, this one goes through the radio group's EditValue,
        /// which is typed as object.
        /// </summary>
        private string Range
        {
            get
            {
               // Convert.ToString turns a null EditValue, meaning no item is selected, into an
               // empty string rather than null. Callers can therefore compare the result without a
               // null check.
               return Convert.ToString(RangeRG.EditValue);
            }
            set
            {
                // The setter stores a string as EditValue, so a value read here and written back
                // round-trips as the same string.
                RangeRG.EditValue = value;
            }
        }

        /// <summary>
        /// Boolean wrapper over UnderCheckEd; true exactly when that check editor is checked.
        /// </summary>
        private bool Under
        {
            get
            {
                return UnderCheckEd.Checked;
            }
            set
            {
                UnderCheckEd.Checked = value;
            }
        }
        /// <summary>
        /// Reflects TjCheckEd.Checked both ways. Setting it changes the editor's state, as a user
        /// click would.
        /// </summary>
        private bool Tj
        {
            get
            {
                return TjCheckEd.Checked;
            }
            set
            {
                TjCheckEd.Checked =value;
            }
        }
        /// <summary>
        /// Reflects DjCheckEd.Checked both ways, in the same way as Tj.
        /// </summary>
        private bool Dj
        {
            get
            {
                return DjCheckEd.Checked;
            }
            set
            {
                DjCheckEd.Checked = value;
            }
        }
        /// <summary>
        /// Reflects ZctCheckEd.Checked both ways, in the same way as Tj.
        /// </summary>
        private bool Zct
        {
            get
            {
                return ZctCheckEd.Checked;
            }
            set
            {
                ZctCheckEd.Checked = value;
            }
        }
        /// <summary>
        /// Read from FrameRG's EditValue in the same way as Range, so it yields an empty string
        /// when no frame option is selected.
        /// </summary>
        private string FrameType
        {
            get
            {
                return Convert.ToString(FrameRG.EditValue);
            }
            set
            {
                FrameRG.EditValue = value;
            }
        }
        /// <summary>
        /// Plain text of NatureEd, passed through unchanged in both directions.
        /// </summary>
        private string Nature
        {
            get
            {
                return NatureEd.Text;
            }
            set
            {
                NatureEd.Text = value;
            }
        }
        /// <summary>
        /// Returned as raw text, not as a number, so any numeric parsing and validation is up to
        /// the caller.
        /// </summary>
        private string PictureSum
        {
            get
            {
                return PictureSumEd.Text;
            }
            set
            {
                PictureSumEd.Text = value;
            }
        }
        private string Picture
        {
            get
            {
                return PictureEd.Text;
            }
            set
            {
                PictureEd.Text = value;
            }
        }

        /// <summary>
        /// Plain text of RuleEd in both directions.
        /// </summary>
        private string Rule
        {
            get
            {
                return RuleEd.Text;
            }
            set
            {
                RuleEd.Text = value;
            }
        }
        private string Floor
        {
            get
            {
                return FloorEd.Text;
            }
            set
            {
                FloorEd.Text = value;
            }
        }
        /// <summary>
        /// Third radio-group-backed property, alongside Range and FrameType; the getter yields an
        /// empty string when DigRG has no selection.
        /// </summary>
        private string Dig
        {
            get
            {
                return Convert.ToString(DigRG.EditValue);
            }
            set
            {
                DigRG.EditValue = value;
            }
        }

        /// <summary>
        /// The three stake check editors, RushStake, ManStake and PressStake, are independent
        /// booleans. Nothing here stops more than one of them from being checked at once.
        /// </summary>
        private bool RushStake
        {
            get
            {
                return RushStakeCheckEd.Checked;
            }
            set
            {
                RushStakeCheckEd.Checked = value;
            }
        }
        private bool ManStake
        {
            get
            {
                return ManStakeCheckEd.Checked;
            }
            set
            {
                ManStakeCheckEd.Checked = value;
            }
        }

        private bool PressStake
        {
            get
            {
                return PressStakeCheckEd.Checked;
            }
            set
            {
                PressStakeCheckEd.Checked = value;
            }
        }

        /// <summary>
        /// Plain text of ConveyanceEd in both directions.
        /// </summary>
        private string Conveyance
        {
            get
            {
                return ConveyanceEd.Text;
            }
            set
            {
                ConveyanceEd.Text = value;
            }
        }

        /// <summary>
        /// Build and BuildArea both return raw editor text; BuildArea is not converted to a number
        /// here.
        /// </summary>
        private string Build
        {
            get
            {
                return BuildEd.Text;
            }
            set
            {
                BuildEd.Text = value;
            }
        }
        private string BuildArea
        {
            get
            {
                return BuildAreaEd.Text;
            }
            set
            {
                BuildAreaEd.Text = value;
            }
        }

        /// <summary>
        /// The Cell properties start here. Each one returns or replaces the Text of its matching
        /// CellEd editor, with no trimming or validation.
        /// </summary>
        private string AddressCell
        {
            get
            {
                return AddressCellEd.Text;
            }
            set
            {
                AddressCellEd.Text = value;
            }
        }
        private string RangeCell
        {
            get
            {
                return RangeCellEd.Text;
            }
            set
            {
                RangeCellEd.Text = value;
            }
        }
        /// <summary>
        /// BaseTypeCell pairs with no value property in this file; it only wraps BaseTypeCellEd.
        /// </summary>
        private string BaseTypeCell
        {
            get
            {
                return BaseTypeCellEd.Text;
            }
            set
            {
                BaseTypeCellEd.Text = value;
            }
        }
        private string PictureCell
        {
            get
            {
                return PictureCellEd.Text;
            }
            set
            {
                PictureCellEd.Text = value;
            }
        }
        private string RuleCell
        {
            get
            {
                return RuleCellEd.Text;
            }
            set
            {
                RuleCellEd.Text = value;
            }
        }
        private string FloorCell
        {
            get
            {
                return FloorCellEd.Text;
            }
            set
            {
                FloorCellEd.Text = value;
            }
        }
        private string DigCell
        {
            get
            {
                return DigCellEd.Text;
            }
            set
            {
                DigCellEd.Text = value;
            }
        }
        private string StakeCell
        {
            get
            {
                return StakeCellEd.Text;
            }
            set
            {
                StakeCellEd.Text = value;
            }
        }
        private string ConveyanceCell
        {
            get
            {
                return ConveyanceCellEd.Text;
            }
            set
            {
                ConveyanceCellEd.Text = value;
            }
        }
        /// <summary>
        /// FramePoleCell, FramePlankCell and the Wall cell properties that follow also have no
        /// matching value property here.
        /// </summary>
        private string FramePoleCell
        {
            get
            {
                return FramePoleCellEd.Text;
            }
            set
            {
                FramePoleCellEd.Text = value;
            }
        }
        private string FramePlankCell
        {
            get
            {
                return FramePlankCellEd.Text;
            }
            set
            {
                FramePlankCellEd.Text = value;
            }
        }
        /// <summary>
        /// The wall cell properties, covering horizontal, vertical, pole, plank and diameter, each
        /// wrap their own editor. Changing one does not affect the others.
        /// </summary>
        private string WallHorizontalCell
        {
            get
            {
                return WallHorizontalCellEd.Text;
            }
            set
            {
                WallHorizontalCellEd.Text = value;
            }
        }
        private string WallVerticalCell
        {
            get
            {
                return WallVerticalCellEd.Text;
            }
            set
            {
                WallVerticalCellEd.Text = value;
            }
        }
        private string WallPoleCell
        {
            get
            {
                return WallPoleCellEd.Text;
            }
            set
            {
                WallPoleCellEd.Text = value;
            }
        }
        private string WallPlankCell
        {
            get
            {
                return WallPlankCellEd.Text;
            }
            set
            {
                WallPlankCellEd.Text = value;
            }
        }
        private string WallDiaCell
        {
            get
            {
                return WallDiaCellEd.Text;
            }
            set
            {
                WallDiaCellEd.Text = value;
            }
        }
        /// <summary>
        /// Wraps FramePlankDiaCellEd, which is separate from FramePlankCellEd.
        /// </summary>
        private string FramePlankDiaCell
        {
            get
            {
                return FramePlankDiaCellEd.Text;
            }
            set
            {
                FramePlankDiaCellEd.Text = value;
            }
        }
        private string OtherTieInCell
        {
            get
            {
                return OtherTieInCellEd.Text;
            }
            set
            {
                OtherTieInCellEd.Text = value;
            }
        }
        /// <summary>
        /// BaseTieInCell, FloorTieInCell and OtherTieInCell are independent strings, each backed by
        /// its own editor.
        /// </summary>
        private string BaseTieInCell
        {
            get
            {
                return BaseTieInCellEd.Text;
            }
            set
            {
                BaseTieInCellEd.Text = value;
            }
        }
        private string FloorTieInCell
        {
            get
            {
                return FloorTieInCellEd.Text;
            }
            set
            {
                FloorTieInCellEd.Text = value;
            }
        }
        private string OtherExplainCell
        {
            get
            {
                return OtherExplainCellEd.Text;
            }
            set
            {
                OtherExplainCellEd.Text = value;
            }
        }
        /// <summary>
        /// FrameTypeCell holds the text of FrameTypeCellEd, while FrameType reads the FrameRG radio
        /// group. The two are not linked here.
        /// </summary>
        private string FrameTypeCell
        {
            get
            {
                return FrameTypeCellEd.Text;
            }
            set
            {
                FrameTypeCellEd.Text = value;
            }
        }
        private string NatureCell
        {
            get
            {
                return NatureCellEd.Text;
            }
            set
            {
                NatureCellEd.Text = value;
            }
        }
        private string PictureSumCell
        {
            get
            {
                return PictureSumCellEd.Text;
            }
            set
            {
                PictureSumCellEd.Text = value;
            }
        }
        private string BuildCell
        {
            get
            {
                return BuildCellEd.Text;
            }
            set
            {
                BuildCellEd.Text = value;
            }
        }
        /// <summary>
        /// Last Cell wrapper; like the rest, it returns the editor's Text as-is.
        /// </summary>
        private string BuildAreaCell
        {
            get
            {
                return BuildAreaCellEd.Text;
            }
            set
            {
                BuildAreaCellEd.Text = value;
            }
        }
        #endregion

        /// <summary>
        /// 密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswdButton_Click(object sender, EventArgs e)
        {
            // The using block disposes the modal PasswordForm once the dialog closes, whatever
            // result it returns.
            using (PasswordForm pFrom = new PasswordForm())
            {
                // ShowDialog blocks until PasswordForm closes, and only a DialogResult.OK result
                // unlocks saving. Cancelling or closing the dialog any other way leaves the button
                // as it was.
                if(pFrom.ShowDialog()==DialogResult.OK)
                {
                    // The button is only ever enabled here, never disabled again, so after one
                    // successful entry saving stays unlocked for the rest of this form's lifetime.
                    SaveSetButton.Enabled = true;
                }
            }
        }

        private void labelControl6_Click(object sender, EventArgs e)
        {

        }

        private void memoEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }
    }

   
}
