/*
 * Supplies the smart-tag panel that the Windows Forms designer shows for an FcDate control.
 * GetSortedActionItems lists two color properties, a method item that opens a detailed settings
 * dialog, and read-only location and size text. The color properties read straight from the
 * control but write through TypeDescriptor property descriptors. PropertyPage copies thirteen
 * control settings into an FcDatePropertyInfo, shows FcDatePropertyPage modally, and, when the
 * dialog's flag says OK, writes each setting back the same way. The control is captured once in
 * the constructor and every member works on that same instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DorvoZa.Control
{
    /// <summary>
    /// FcDate コントロールデザイン有効化クラス。
    /// </summary>
    public class FcDateControlActionList : DesignerActionList
    {
        /// <summary>
        /// 対象コントロール。
        /// </summary>
        private FcDate FcDateControl;

        /// <summary>
        /// デザイン再描画サービス。
        /// </summary>
        DesignerActionUIService designerActionUIService = null;

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="component"></param>
        public FcDateControlActionList(IComponent component) :
        base(component)
        {
            //コントロール格納
            this.FcDateControl = component as FcDate;

            //デザインサービスの取得
            this.designerActionUIService = GetService(typeof(DesignerActionUIService))
                as DesignerActionUIService;

        }

        /// <summary>
        /// 背景色プロパティアクセサ。
        /// </summary>
        public Color BackColor
        {
            // The getter reads the control directly because reading needs no change notification;
            // only writes go through the descriptor below.
            get { return this.FcDateControl.BackColor; }
            // The descriptor is looked up by the exact string "BackColor", so it must match the
            // property name on FcDate.
            set
            {
                //プロパティ情報取得
                PropertyDescriptor propertyBackCol = TypeDescriptor.GetProperties(this.FcDateControl)["BackColor"];

                //色の設定
                if (propertyBackCol != null)
                {
                    // Setting through the PropertyDescriptor instead of assigning
                    // FcDateControl.BackColor lets the designer raise component-change
                    // notifications, so the edit can be undone and is written into the form's
                    // designer code; a direct assignment would change only the live control.
                    propertyBackCol.SetValue(this.FcDateControl, value);
                }
                else
                {
                    // Unlike PropertyPage, which skips a missing property without error, a missing
                    // descriptor here raises ArgumentException, so the panel edit fails visibly.
                    throw new ArgumentException("プロパティが存在しません。");
                }
            }
        }

        /// <summary>
        /// 前景色プロパティアクセサ。
        /// </summary>
        public Color ForeColor
        {
            // ForeColor mirrors BackColor: a direct read, and a write through the descriptor named
            // "ForeColor".
            get { return this.FcDateControl.ForeColor; }
            set
            {
                //プロパティ情報取得
                PropertyDescriptor propertyForeCol = TypeDescriptor.GetProperties(this.FcDateControl)["ForeColor"];

                //色の設定
                if (propertyForeCol != null)
                {
                    // Same reason as BackColor: the descriptor write is what the designer records
                    // for undo and code generation.
                    propertyForeCol.SetValue(this.FcDateControl, value);
                }
                else
                {
                    throw new ArgumentException("プロパティが存在しません。");
                }
            }
        }

        /// <summary>
        /// Date プロパティ設定関数。
        /// </summary>
        public void PropertyPage()
        {
            //プロパティ情報
            FcDatePropertyInfo info = new FcDatePropertyInfo();

            //プロパティ情報フォームの宣言
            FcDatePropertyPage fc_Date = new FcDatePropertyPage();

            //プロパティ情報の初期化
            info.m_eDateFromat = this.FcDateControl.FC_DateFormat;  //表記形式
            // Every field copied here has a matching write-back further down; a new setting must
            // be added in both places, or edits made to it in the dialog are never applied to the
            // control.
            info.m_strCustomFormat = this.FcDateControl.FC_DateFormatCustom;    //カスタム表記形式
            info.m_bDefaultDate = this.FcDateControl.FC_DefaultDate;    //初期化時に当日表示
            info.m_bCalendarBtnFlg = this.FcDateControl.FC_CalendarBtn; //カレンダーボタン表示
            info.m_bEventBtnFlg = this.FcDateControl.FC_EventBtn;       //クリアボタン表示
            info.m_eShiftKeyDateControl = this.FcDateControl.FC_ShiftKeyDateControl;    //シフトキー入力時の年月日移動
            info.m_eShiftKeyTimeControl = this.FcDateControl.FC_ShiftKeyTimeControl;    //シフトキー入力時の時分秒移動
            info.m_eSpaceKeyDateControl = this.FcDateControl.FC_SpaceKeyDateControl;    //スペースキー入力時の年月日移動
            info.m_eSpaceKeyTimeControl = this.FcDateControl.FC_SpaceKeyTimeControl;    //スペースキー入力時の時分秒移動
            info.m_bUpDownEnable = this.FcDateControl.FC_UpDownEnable;  //上下キーの制御
            info.m_eNengoSelect = this.FcDateControl.FC_NengoSelect;    //元号表示
            info.m_eTimeZoneSelect = this.FcDateControl.FC_TimeZoneSelect;  //時タイムゾーン
            // info now holds the control's current values, so the dialog opens pre-filled with
            // them.
            info.m_bEnterMove = this.FcDateControl.FC_EnterMove;    //エンタキー入力時の移動

            //プロパティ情報の設定
            fc_Date.InfoAccess = info;

            //プロパティ情報フォームを開く
            fc_Date.ShowDialog();

            //プロパティ情報
            info = fc_Date.InfoAccess;

            //プロパティ情報をコントロールに戻す
            if (info.m_InfoFlg == true) //OKだった場合
            {
                //表記形式
                PropertyDescriptor Property_eDateFromat = TypeDescriptor.GetProperties(this.FcDateControl)["FC_DateFormat"];
                // Only the m_InfoFlg value read back from the dialog decides whether anything is
                // applied; the return value of ShowDialog is discarded. A null descriptor means
                // FC_DateFormat was not found on FcDate, and that one setting is skipped while the
                // rest still run.
                if (Property_eDateFromat != null)
                {
                    // Each write goes through its descriptor for the same undo and serialization
                    // reason as BackColor, and each SetValue is a separate component change seen
                    // by the designer.
                    Property_eDateFromat.SetValue(this.FcDateControl, info.m_eDateFromat);
                }

                //カスタム表記形式
                PropertyDescriptor Property_strCustomFormat = TypeDescriptor.GetProperties(this.FcDateControl)["FC_DateFormatCustom"];
                if (Property_strCustomFormat != null)
                {
                    // The custom pattern is written whatever m_eDateFromat holds, so it is stored
                    // even when a non-custom format is selected.
                    Property_strCustomFormat.SetValue(this.FcDateControl, info.m_strCustomFormat);
                }

                //初期化時に当日表示
                PropertyDescriptor Property_bDefaultDate = TypeDescriptor.GetProperties(this.FcDateControl)["FC_DefaultDate"];
                if (Property_bDefaultDate != null)
                {
                    Property_bDefaultDate.SetValue(this.FcDateControl, info.m_bDefaultDate);
                }

                //カレンダーボタンの表示
                PropertyDescriptor Property_bCalendarBtnFlg = TypeDescriptor.GetProperties(this.FcDateControl)["FC_CalendarBtn"];
                if (Property_bCalendarBtnFlg != null)
                {
                    Property_bCalendarBtnFlg.SetValue(this.FcDateControl, info.m_bCalendarBtnFlg);
                }

                //クリアボタンの表示
                PropertyDescriptor Property_bEventBtnFlg = TypeDescriptor.GetProperties(this.FcDateControl)["FC_EventBtn"];
                if (Property_bEventBtnFlg != null)
                {
                    Property_bEventBtnFlg.SetValue(this.FcDateControl, info.m_bEventBtnFlg);
                }

                //シフトキー入力時の年月日移動
                PropertyDescriptor Property_eShiftKeyDateControl = TypeDescriptor.GetProperties(this.FcDateControl)["FC_ShiftKeyDateControl"];
                if (Property_eShiftKeyDateControl != null)
                {
                    // The four key-movement settings are written in the same order as they were
                    // copied in, shift before space and date before time.
                    Property_eShiftKeyDateControl.SetValue(this.FcDateControl, info.m_eShiftKeyDateControl);
                }

                //シフトキー入力時の時分秒移動
                PropertyDescriptor Property_eShiftKeyTimeControl = TypeDescriptor.GetProperties(this.FcDateControl)["FC_ShiftKeyTimeControl"];
                if (Property_eShiftKeyTimeControl != null)
                {
                    Property_eShiftKeyTimeControl.SetValue(this.FcDateControl, info.m_eShiftKeyTimeControl);
                }

                //スペースキー入力時の年月日移動
                PropertyDescriptor Property_eSpaceKeyDateControl = TypeDescriptor.GetProperties(this.FcDateControl)["FC_SpaceKeyDateControl"];
                if (Property_eSpaceKeyDateControl != null)
                {
                    Property_eSpaceKeyDateControl.SetValue(this.FcDateControl, info.m_eSpaceKeyDateControl);
                }

                //スペースキー入力時の時分秒移動
                PropertyDescriptor Property_eSpaceKeyTimeControl = TypeDescriptor.GetProperties(this.FcDateControl)["FC_SpaceKeyTimeControl"];
                if (Property_eSpaceKeyTimeControl != null)
                {
                    Property_eSpaceKeyTimeControl.SetValue(this.FcDateControl, info.m_eSpaceKeyTimeControl);
                }

                //上下キーの制御
                PropertyDescriptor Property_bUpDownEnable = TypeDescriptor.GetProperties(this.FcDateControl)["FC_UpDownEnable"];
                if (Property_bUpDownEnable != null)
                {
                    Property_bUpDownEnable.SetValue(this.FcDateControl, info.m_bUpDownEnable);
                }

                //元号表示
                PropertyDescriptor Property_eNengoSelect = TypeDescriptor.GetProperties(this.FcDateControl)["FC_NengoSelect"];
                if (Property_eNengoSelect != null)
                {
                    // The era setting and the time-zone setting below are applied independently of
                    // the date format written above; no value here is checked against another.
                    Property_eNengoSelect.SetValue(this.FcDateControl, info.m_eNengoSelect);
                }

                //タイムゾーン
                PropertyDescriptor Property_eTimeZoneSelect = TypeDescriptor.GetProperties(this.FcDateControl)["FC_TimeZoneSelect"];
                if (Property_eTimeZoneSelect != null)
                {
                    Property_eTimeZoneSelect.SetValue(this.FcDateControl, info.m_eTimeZoneSelect);
                }

                //エンタキーでの移動
                PropertyDescriptor Property_bEnterMove = TypeDescriptor.GetProperties(this.FcDateControl)["FC_EnterMove"];
                if (Property_bEnterMove != null)
                {
                    // Every setting repeats its own GetProperties lookup by a string name, so
                    // renaming a control property without updating its string here drops that
                    // setting without any error.
                    Property_bEnterMove.SetValue(this.FcDateControl, info.m_bEnterMove);
                }
            }

            //プロパティ情報フォーム解放
            fc_Date.Dispose();

        }

        /// <summary>
        /// DesignerActionListコントロール関数。
        /// </summary>
        /// <returns>アイテムコレクション</returns>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            //デザイナー管理オブジェクト
            DesignerActionItemCollection items = new DesignerActionItemCollection();

            //各セクション
            items.Add(new DesignerActionHeaderItem("Property"));
            // Headers appear in the order added; each item below picks its section by passing the
            // same category string, "Property" or "Information".
            items.Add(new DesignerActionHeaderItem("Information"));

            //各アイテム
            items.Add(new DesignerActionPropertyItem("ForeColor", "前景色", "Property", "前景色を指定します。"));
            // The first argument names a public property on this action list, not on the control;
            // the panel binds to it by reflection, so it must match the BackColor property above
            // exactly.
            items.Add(new DesignerActionPropertyItem("BackColor", "背景色", "Property", "背景色を指定します。"));
            // The member name string must match PropertyPage; the final true also exposes it as a
            // designer verb, so it appears in the control's context menu as well as in the panel.
            items.Add(new DesignerActionMethodItem(this, "PropertyPage", "詳細設定...", "Property", "詳細設定を行います。", true));
            // The text is built when the item list is built, so it shows the value at that moment;
            // a control at X 12, Y 34 shows "Location : {X=12,Y=34}" until the list is built
            // again.
            items.Add(new DesignerActionTextItem("Location : " + this.FcDateControl.Location, "Information"));
            // Size formats the same way, for example "Size : {Width=120, Height=23}".
            items.Add(new DesignerActionTextItem("Size : " + this.FcDateControl.Size, "Information"));

            //コレクションを返却
            return (items);
        }
    }
}
