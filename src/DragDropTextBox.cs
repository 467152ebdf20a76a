/*
 * A text box that accepts text dragged onto it. It opts in to drops when it is created. While a
 * drag is over it, it shows a copy cursor only if the dragged data holds a string. On drop, it
 * replaces its whole text with that string and takes focus.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxWMPLib;
using System.Resources;
using System.Security.Principal;

namespace SmartBiffRulesEditor
{
    public class DragDropTextBox : System.Windows.Forms.TextBox
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #region "Constructor."
        public DragDropTextBox()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Without this, Windows Forms never raises the drag events for the control, so the two
            // overrides below would never run.
            AllowDrop = true;
        }
        #endregion

        #region "Custom Methods"
        protected override void OnDragEnter(System.Windows.Forms.DragEventArgs drgevent)
        {
            // 許可するドラッグ アンド ドロップ アクションを設定します。 
            if (drgevent.Data.GetDataPresent(typeof(System.String)))
                drgevent.Effect = System.Windows.Forms.DragDropEffects.Copy;
            else
                drgevent.Effect = System.Windows.Forms.DragDropEffects.None;

            // 必要がなくても、基本メソッドを常に呼び出しでください。 
            base.OnDragEnter(drgevent);
        }

        protected override void OnDragDrop(System.Windows.Forms.DragEventArgs drgevent)
        {
            // The check is repeated because a drop can still carry data with no string in it; such
            // a drop leaves the text as it was.
            if (drgevent.Data.GetDataPresent(typeof(System.String)))
            {
                // The dropped string replaces all existing text rather than being inserted at the
                // caret.
                Text = (string)drgevent.Data.GetData(typeof(System.String));
                Focus();
            }

            // 必要がなくても、基本メソッドを常に呼び出しでください。 
            base.OnDragDrop(drgevent);
        }
        #endregion
    }
}
