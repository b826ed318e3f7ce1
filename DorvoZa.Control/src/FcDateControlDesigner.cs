/*
 * Attaches FcDateControlActionList to FcDate at design time through the ActionLists property,
 * which the designer reads to build the control's smart-tag panel.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Security.Permissions;


namespace DorvoZa.Control
{
    /// <summary>
    /// Fc_DateControl コントロールデザイン有効化
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class FcDateControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        /// <summary>
        /// このコントロールが持つアクションリスト。
        /// </summary>
        private DesignerActionListCollection actionLists;

        /// <summary>
        /// このコントロールが持つアクションリスト水先案内人。
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            //水先案内人。
            get
            {
                //未宣言
                if (actionLists == null)
                {
                    //メモリの確保
                    actionLists = new DesignerActionListCollection();

                    //カスタムアクションリストの登録
                    actionLists.Add(new FcDateControlActionList(this.Component));
                }
                // The collection is created on first access and cached in the field, so every
                // later call returns the same collection holding one FcDateControlActionList bound
                // to this designer's component.
                return actionLists;
            }
        }
    }
}
