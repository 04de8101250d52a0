/*
 * Edits the program's settings in one dialog: the constructor copies hot-key state from
 * model.hotKeys, playback options from model.settings and values into the nested settings
 * controls, and btnSave_Click writes them back and closes. Each hot-key link label's Tag holds its
 * checkbox, and that checkbox's Tag holds the hot-key id, so one link handler and one click
 * handler serve every hot key. hotKeys.CacheModeEnd runs in the constructor and CacheModeStart in
 * FormClosed. The main form's popup is put in demo mode when the form is shown, switched by tab,
 * and hidden on closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Player.model;
using Player.types;
using Player.model.db;

using Csgl;
using Csgl.Ext;

namespace Player.view 
{
    public partial class FrmSettings : Form
    {
        /// <summary>
        /// The eight hot-key link labels; walked once in the constructor to fill their texts and
        /// checkboxes.
        /// </summary>
        List<LinkLabel> list;

        model.Model model;

        CsApp.model.HotKeys hotKeys;
        model.Settings st;
        MainForm form;

        public FrmSettings( model.Model model, MainForm form )
        {
            InitializeComponent( );

            // Paired with the CacheModeStart call in FrmSettings_FormClosed.
            model.hotKeys.CacheModeEnd( );

            this.form = form;

            this.model = model;
            st = model.settings;

            // FromLL and FromCB follow the chain label Tag to checkbox to int id, so both Tags of
            // every pair must be set before list.ForEach below or any click; a missing Tag fails
            // the cast.
            llStart.Tag = cbStart;
            cbStart.Tag = Const.START;

            llShow.Tag = cbShow;
            cbShow.Tag = Const.SHOW;

            llExit.Tag = cbExit;
            cbExit.Tag = Const.EXIT;

            llPlay.Tag = cbPlay;
            cbPlay.Tag = Const.PLAY;

            llDelSel.Tag = cbDelSel;
            cbDelSel.Tag = Const.DEL_SEL;

            llAgree.Tag = cbAgree;
            cbAgree.Tag = Const.AGREE;

            llNext.Tag = cbNext;
            cbNext.Tag = Const.NEXT;

            llCycleStart.Tag = cbCycleStart;
            cbCycleStart.Tag = Const.CYCLE_START;

            hotKeys = model.hotKeys;

            list = new List<LinkLabel>( ) { llStart,llShow,llExit,llPlay,llDelSel,llAgree,llNext,llCycleStart };

            // The link text shows the current code, the checkbox mirrors GetChecked, and the
            // checkbox is enabled only when GetPresent is true.
            list.ForEach( x => {
                int c = FromLL( x );

                x.Text = hotKeys.GetCode( c );
                ( (CheckBox) x.Tag ).Checked = hotKeys.GetChecked( c );
                ( (CheckBox) x.Tag ).Enabled = hotKeys.GetPresent( c );
            } );

            lbOrder.Items.AddRange( Settings.CycleMode_list.ToArray( ) );
            // If no list entry has the stored MODE_ORDER, FirstOrDefault yields null, nothing is
            // selected, and btnSave_Click refuses to save until one is picked.
            lbOrder.SelectedItem = Settings.CycleMode_list.Where( x => x.mode==st.MODE_ORDER ).FirstOrDefault( );

            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum:
            // repeat must be 1..10, and both pauses 0..1000.
            nudRepeat.Value = st.MODE_REPEAT;
            nudPause.Value = st.MODE_PAUSE;
            nudPauseBeforeHide.Value = st.MODE_PAUSE_BEFORE_HIDE;
            cbDing.Checked = st.MODE_PRE_SOUND;

            cbTransparent.Checked = st.MODE_TRANSPARENT;
            cbPopup.Checked = st.MODE_POPUP;
            cbVideo.Checked = st.MODE_VIDEO;
            cbButtons.Checked = st.MODE_BUTTONS;
            cbOverStop.Checked = st.MODE_OVER_STOP;
            cbRunning.Checked = st.MODE_RUNNING;
            cbAgree.Checked = st.MODE_AGREE;

            cbTextAbc.Checked = st.MODE_TEXT_ABC;
            cbTextEng.Checked = st.MODE_TEXT_ENG;
            cbTextRus.Checked = st.MODE_TEXT_RUS;

            abcSettings1.SetValues( );
            netSettings1.SetValues( );
            settingsView1.Set( form );

            tbLogin.Text = st.LOGIN;
            tbPass.Text  = st.PASS;

            SetValues( );
        }

        /// <summary>
        /// Shows the personal dictionary summary as "all ( known / unknown )", e.g. counts 120, 80
        /// and 40 give "120 ( 80 / 40 )". Runs at construction and again after a sync.
        /// </summary>
        void SetValues()
        {
            lblMyAbcUpdate.Text = st.MY_ABC_UPDATE.To_YYYYMMDD();
            lblMyAbcCnt.Text    = string.Format( "{0} ( {1} / {2} )",
                                                 CMyAbc.CountAll( model.userDb.MyAbc ),
                                                 CMyAbc.CountKnown( model.userDb.MyAbc ),
                                                 CMyAbc.CountUnknown( model.userDb.MyAbc ) );
        }

        /// <summary>
        /// Rereads the code after hotKeys.SetCode, then refreshes the paired checkbox.
        /// </summary>
        void SetHotKeyLL( LinkLabel ll )
        {
            ll.Text = hotKeys.GetCode( (int)(ll.Tag as CheckBox).Tag );
            SetHotKeyCB( ll.Tag as CheckBox );
        }

        void SetHotKeyCB( CheckBox cb ) {
            cb.Checked = hotKeys.GetChecked( (int) cb.Tag );
            cb.Enabled = hotKeys.GetPresent( (int)cb.Tag );
        }

        /// <summary>
        /// Both helpers cast with as, so a sender of another type becomes null and throws.
        /// </summary>
        int FromLL( object ll ) {
            return FromCB( (ll as LinkLabel).Tag );
        }

        int FromCB( object cb ) {
            return (int) ( cb as CheckBox).Tag;
        }

        private void llStart_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            hotKeys.SetCode( FromLL( sender ) );
            SetHotKeyLL( sender as LinkLabel );
        }

        private void cbStart_CheckedChanged( object sender, EventArgs e )
        {

        }

        /// <summary>
        /// These checkboxes have AutoCheck off, so a click leaves Checked unchanged; the negated
        /// state goes to hotKeys and SetHotKeyCB reads back what hotKeys now reports.
        /// </summary>
        private void cbStart_Click( object sender, EventArgs e )
        {
            hotKeys.SetChecked( FromCB(sender), !( sender as CheckBox).Checked );
            SetHotKeyCB( sender as CheckBox );
        }

        private void btnPopupFastKey_Click( object sender, EventArgs e )
        {
        }

        private void btnPopupWait_Click( object sender, EventArgs e )
        {
        }

        private void btnClose_Click( object sender, EventArgs e )
        {
            Close( );
        }

        private void btnSave_Click( object sender, EventArgs e )
        {
            // MODE_ORDER needs an ItemMode, so nothing is stored while the list has no selection.
            if ( lbOrder.SelectedItem==null ) {
                MessageBox.Show( "выберите тип" );
                return;
            }

            st.MODE_ORDER = ( (ItemMode) lbOrder.SelectedItem ).mode;
            // The decimal values are truncated to int; these controls have no decimal places.
            st.MODE_REPEAT = (int) nudRepeat.Value;
            st.MODE_PAUSE = (int) nudPause.Value;
            st.MODE_PAUSE_BEFORE_HIDE = (int)nudPauseBeforeHide.Value;

            st.MODE_PRE_SOUND = cbDing.Checked;

            st.MODE_TRANSPARENT = cbTransparent.Checked;
            st.MODE_POPUP = cbPopup.Checked;
            st.MODE_VIDEO = cbVideo.Checked;
            st.MODE_BUTTONS = cbButtons.Checked;
            st.MODE_OVER_STOP = cbOverStop.Checked;
            st.MODE_RUNNING = cbRunning.Checked;
            st.MODE_AGREE = cbAgree.Checked;

            st.MODE_TEXT_ABC = cbTextAbc.Checked;
            st.MODE_TEXT_ENG = cbTextEng.Checked;
            st.MODE_TEXT_RUS = cbTextRus.Checked;

            st.LOGIN=tbLogin.Text;
            st.PASS=tbPass.Text;

            netSettings1.SaveValues();
            settingsView1.Save();

            Close();
        }

        private void FrmSettings_FormClosing( object sender, FormClosingEventArgs e )
        {
            HidePopupDemo( );
        }

        private void FrmSettings_Shown( object sender, EventArgs e )
        {
            ShowPopupDemo( );
        }

        private void HidePopupDemo()
        {
            // Shown is cleared before demo mode, the reverse of ShowPopupDemo's order.
            MainForm.mainform.popup.ISetShown ( false );
            MainForm.mainform.popup.ISetDemo( false );
        }

        private void ShowPopupDemo()
        {
            MainForm.mainform.popup.ISetDemo( true );
            MainForm.mainform.popup.ISetShown( true );
            MainForm.mainform.popup.ISetText();
        }

        private void btnPopup_Click( object sender, EventArgs e )
        {
            // Text is reapplied afterwards so the demo popup shows the current style.
            model.frmStyles.SetCode( 1 );
            MainForm.mainform.popup.ISetText();
        }

        private void btnSyncMyAbc_Click( object sender, EventArgs e )
        {
            try
            {
                CsApp.view.SplashScreen.Start("Синхронизация личного словаря с сайтом",null,"Загрузка",20);

                // These are written into settings here, so they persist even if the dialog is
                // later closed without Save.
                st.LOGIN=tbLogin.Text;
                st.PASS=tbPass.Text;

                Model.model.abc.SyncMyAbc();
                // Reached only when SyncMyAbc returns normally; an exception goes to the splash
                // message, the splash is stopped either way, and SetValues refreshes the labels in
                // both cases.
                model.settings.MY_ABC_UPDATE=DateTime.Now;

                CsApp.view.SplashScreen.Progress1("Готово", true);
            }
            catch ( Exception ex )
            {
                CsApp.view.SplashScreen.Msg("Error: "+ex.ToString());
            }
            finally
            {
                CsApp.view.SplashScreen.Stop();
            }

            SetValues();
        }

        private void tabControl1_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Page indices follow the Controls.Add order, so 0 is the hot-key page and 2 is
            // tabPage5, the working-mode page with the popup options.
            if ( tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex==2 ) {
                ShowPopupDemo( );
            } else {
                HidePopupDemo( );
            }
        }

        private void FrmSettings_FormClosed( object sender, FormClosedEventArgs e )
        {
            // Runs after every close, whether through Save or through Close.
            model.hotKeys.CacheModeStart( );
        }
    }
}
