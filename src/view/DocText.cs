/*
 * Shows the records of every open study as an HTML table in an embedded web browser, one row per
 * record with its global id, a checkbox, the highlighted text under the Eng header and the Russian
 * text. html() rebuilds the whole page from the current settings and refills visible_gids with the
 * ids of the rows that passed the display filter. The toolbar menus change those settings and then
 * call html() again. Clicks inside the page reach the form through the WB object exposed as
 * window.external, which plays a record or changes its checked state in model.recsGlobal. In the
 * other direction, the overridden I* methods push play and check changes back into the page by
 * invoking its script functions, which find rows and checkboxes by ids built from the global id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Lib.study;
using Lib.study.recs;
using Player.model;
using Player.types;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Csgl.Ext;

namespace Player.view
{
	public partial class DocText : DockContentBase
	{
		#region - COMPONENTS -

		private WebBrowser wb;

		#endregion
		#region - MENU -

		private ToolStrip toolStrip1;
		private ToolStripDropDownButton smiShow;
		private ToolStripMenuItem smiShowAll;
		private ToolStripMenuItem smiShowLearnWords;
		private ToolStripMenuItem smiShowChecked;
		private ToolStripMenuItem smiShowQuickWords;
		private ToolStripDropDownButton smiView;
		private ToolStripMenuItem smiHLLearnWords;
		private ToolStripMenuItem smiHLAbsentWords;
		private ToolStripDropDownButton smiSettings;
		private ToolStripMenuItem изучаемыеСловаЭтоToolStripMenuItem1;
		private ToolStripMenuItem незнакомыеСловаToolStripMenuItem1;
		private ToolStripMenuItem smiLearnNeutral;
		private ToolStripButton smiCheckedVisible;
		private ToolStripDropDownButton smiFast;
		
		/// <summary>
		/// Global ids of the rows on the last page built by html(). The list is cleared and
		/// refilled on each rebuild, and is used to check the visible rows and to re-sync
		/// checkboxes after the page loads.
		/// </summary>
		private List<int> visible_gids = new List<int>();
		
		/// <summary>
		/// The four display-mode items. The one whose Tag string equals settings.TEXT_SHOW is shown
		/// as checked.
		/// </summary>
		private List<ToolStripMenuItem> mi_show = new List<ToolStripMenuItem>();
		
		/// <summary>
		/// Toggle items whose Tag is the settings key of a boolean flag.
		/// </summary>
		private List<ToolStripMenuItem> mi_list = new List<ToolStripMenuItem>();
		
		private bool selInstantMode = false;
		
		#endregion
		#region - FORM -
		
		public DocText()
		{
			InitializeComponent();
			
			listControls = new List<object>(){
				smiShow,
				smiView,
				smiSettings,
				smiCheckedVisible,
				smiFast,
            };
			
			mi_show = new List<ToolStripMenuItem>{
				smiShowAll,
				smiShowChecked,
				smiShowLearnWords,
				smiShowQuickWords,
			};
			
			mi_list = new List<ToolStripMenuItem>{
				smiHLAbsentWords,
				smiHLLearnWords,
				smiLearnNeutral,
			};
			
			Init();
			ListControl2En(false);
			
			InitMenuShow();
			InitMenuList();
			
			// Keeps the browser a plain view with no drag-and-drop, context menu, shortcuts or
			// script error dialogs. ObjectForScripting makes the WB object callable from page
			// script as window.external.
			wb.AllowWebBrowserDrop = false;
			wb.IsWebBrowserContextMenuEnabled = false;
			wb.WebBrowserShortcutsEnabled = false;
			wb.ObjectForScripting = new WB(this);
			wb.ScriptErrorsSuppressed = true;
		}
		
		public void WBPlay(int gid)
		{
			var rec = model.recsGlobal.GetRec(gid);
			rec.Play(FileType.TEXT);
			events.IRecPlayed(rec);
		}
		
		public void WBCheck(int gid, bool val)
		{
			model.recsGlobal.CheckedChanged(gid, val);
		}
		
		public void WBSlow(int num)
		{}
		
		public void WBSlow(int id, bool selected)
		{}
		
		private static string html_text(object value)
		{
			return WebUtility.HtmlEncode(Convert.ToString(value));
		}
		
		/// <summary>
		/// The header cell spans 4 columns plus one each for the Slow and Role columns, so with
		/// both slow and roles set the colspan is 6.
		/// </summary>
		private string html_rec(Study study, bool slow, bool roles)
		{
			var recs = "";
			var head = "";
			
			if ( !model.single )
			{
				head = string.Format(
					@"<tr><td colspan=""{0}"">{1}</td></tr>",
					4 + (slow?1:0) + (roles?1:0),
					html_text(study.info.name)
				);
			}
			
			// Records that match no branch for the current TEXT_SHOW mode return early from the
			// lambda and get no row. For example, in TEXT_SHOW_CHECKED mode only records whose SID
			// is in the study's chosen set are shown.
			study.recs.list.ForEach(rec=>
			{
				if ( model.settings.TEXT_SHOW == Settings.TEXT_SHOW_ALL ||
				     ( model.settings.TEXT_SHOW == Settings.TEXT_SHOW_LEARN_WORDS && model.abc.ContainsLearnWords(rec) ) ||
				     ( model.settings.TEXT_SHOW == Settings.TEXT_SHOW_CHECKED && model.StydyProps[study].chosen.Contains(rec.SID) ) ||
				     ( model.settings.TEXT_SHOW == Settings.TEXT_SHOW_SEL_WORDS && model.abc.ContainsQuickWords(rec) )
				   )
				{}else return;
				
				visible_gids.Add(model.recsGlobal.GetGID(rec));
				
				// Row and checkbox ids are "tr"+gid and "cb"+gid, and the ext_set_* script
				// functions rely on them. Role and Rus text are HTML-encoded, while Highlight's
				// output is inserted as markup. Placeholder {4} adds the checked attribute.
				recs += string.Format(
				(
					@"<tr id=""tr{0}"" onmouseover=""this.style.backgroundColor='#fdd';"" onmouseout=""this.style.backgroundColor='';"">
<td>{0}</td>
<td><input id=""cb{0}"" type=""checkbox"" onclick=""cb_changed({0},this.checked);"" {4}></td>
{1}
<td onclick=""click_play({0});"">{2}</td>
<td>{3}</td>
{5}
</tr>"
				),
					model.recsGlobal.GetGID(rec),
					
					roles ? "<td>"+html_text(rec.Role)+"</td>" : "",
					
					model.abc.Highlight(rec),
					
					html_text(rec.text.Rus),
					
					model.recsGlobal.Checked(rec) ? "checked" : "",
					
					slow ? @"<td><a href="""" onclick=""click_slow("+rec.SID+@");return false;"">Slow</a></td>" : ""
				);
			});
			
			// The study name heading is emitted only when the study has at least one visible row,
			// so a fully filtered study leaves no empty heading.
			return (recs.Length > 0 ? head : "") + recs;
		}
		
		public override void IStudiesOpened()
		{
			ListControlEn(true);
			
			smiFast.DropDownItems.Clear();
			smiFast.Enabled = false;
			// The quick-selection menu is rebuilt on every open and filled only when model.single
			// is set. It then holds one full selection and submenus for periods of 10, 20 and 50.
			if ( model.single )
			{
				smiFast.Enabled = true;
				
				AddFastSelFull();
				
				AddFastSel(10);
				AddFastSel(20);
				AddFastSel(50);
			}
			
			html();
		}
		
		private void AddFastSelFull()
		{
			var t = model.recsGlobal.GetFastSel(); //ItemSel
			var mi = new ToolStripMenuItem(t.ToString(), null, smiFast_Click);
			mi.Tag = t;
			smiFast.DropDownItems.Add(mi);
		}
		
		/// <summary>
		/// Adds a submenu labelled with the period. Each child keeps its selection in Tag, where
		/// smiFast_Click casts it back to ItemSel.
		/// </summary>
		private void AddFastSel( int period )
		{
			var mi = new ToolStripMenuItem("по "+period);
			smiFast.DropDownItems.Add(mi);
			
			var list = model.recsGlobal.GetFastSel(period);
			var mis = list.Select(x=>
															{
																var item = new ToolStripMenuItem(x.ToString(), null, smiFast_Click);
																item.Tag = x;
																return item;
															}
														).ToList();
			mi.DropDownItems.AddRange(mis.ToArray());
		}
		
		private void smiFast_Click(object sender, EventArgs e)
		{
			var mi = (ToolStripMenuItem)sender;
			var itemsel = (ItemSel)mi.Tag;
			
			// Adds the selection to the checked set without clearing checks made earlier.
			model.recsGlobal.CheckedAdd(itemsel);
		}
		
		public void html()
		{
			// Cleared first because html_rec appends the id of every row it emits, across all
			// studies.
			visible_gids.Clear();

			// Both flags are fixed at false, and html_rec is also called with false, so no Slow or
			// Role columns are built here.
			var slow = false;
			var roles = false;
			
			var head = string.Format(
			(
				@"<tr>
<td width=""10%"">{0}</td>
<td width=""5%"">{1}</td>
{2}
<td width=""35%"">{3}</td>
<td width=""35%"">{4}</td>
</tr>"
			), "N","Sel"
			         ,slow ? "<td></td>" : ""
			         ,"Eng", "Rus"
			         ,roles ? "<td></td>" : ""
			        );
			
			var recs = "";
			
			model.studies.Values.ToList().ForEach(study=>
			{
				recs += html_rec(study, false, false);
			});
			
			// Assigning DocumentText loads the page asynchronously, and wb_DocumentCompleted runs
			// when it is ready. cb_changed and click_play forward clicks to window.external.
			wb.DocumentText =
			(
				@"
<html>
<head><script>
function cb_changed(gid, val){
    window.external.WBCheck(gid, val);
}
function click_slow(id){
    window.external.WBSlow(id);
}
function click_play(gid){
    window.external.WBPlay(gid);
}
function ext_set_checked(gid,val){
//alert('cb'+id + ' ' + val );
    var name = 'cb' + gid;
    //document.getElementById('cb'+id).set('checked',val);
    document.getElementById(name).checked = val ? true : false;
}
var old_active_tr = '';
function ext_set_active_tr(num){
    var name = 'tr' + num;
    if ( name != old_active_tr ){
        document.getElementById(name).style.backgroundColor='#dfd';
        if ( old_active_tr ){
            document.getElementById(old_active_tr).style.backgroundColor='';
        }
        old_active_tr = name;
    }
}
</script></head>
<body onmousemove=""mousemove(event);"" onmousedown=""mousedown(event);"" onmouseup=""mouseup();"" style=""cursor:default;"">
<table width=""100%"" style=""border-width:0;border-style:hidden;border-collapse:collapse;border:0;"">
"
			) + head + "\r\n" + recs + "\r\n</table>\r\n</body></html>";
		}
		
		public override void IStudiesClosed()
		{
			ListControlEn(false);
			
			wb.DocumentText = "";
		}
		
		public override void IRecPlayed(Rec rec)
		{
			if (rec != null)
			{
				// Document is null until a page has been loaded. The script colours the played row
				// green and clears the colour of the row highlighted before it.
				wb.Document?.InvokeScript("ext_set_active_tr", new object[]{model.recsGlobal.GetGID(rec)});
			}
		}
		
		#endregion
		#region - MENU SHOW -
		
		private void InitMenuShow()
		{
			mi_show.Where(x=>(string)x.Tag == model.settings.TEXT_SHOW).ToList().ForEach(x=>x.Checked = true);
		}
		
		private void InitMenuList()
		{
			// Each item's checked state is read from settings under its Tag, with "false" as the
			// default.
			mi_list.ForEach(x=>x.Checked = (bool)model.settings.getread((string)x.Tag, "false"));
		}
		
		private void smiShow_Click(object sender, EventArgs e)
		{
			// Radio-style selection: all items are cleared, the new mode is stored, the matching
			// item is checked again and the page is rebuilt with the new filter.
			mi_show.ForEach(x=>x.Checked = false);
			var mi = (ToolStripMenuItem)sender;
			model.settings.TEXT_SHOW = (string)mi.Tag;
			mi_show.Where(x=>(string)x.Tag == model.settings.TEXT_SHOW).ToList().ForEach(x=>x.Checked = true);
			html();
		}
		
		#endregion
		#region - SETTINGS -
		
		private void smi_Click(object sender, EventArgs e)
		{
			var mi = (ToolStripMenuItem)sender;
			mi.Checked = !mi.Checked;
			
			model.settings.SimpleSet((string)mi.Tag, mi.Checked.ToMStr());
			
			html();
		}
		
		private void smiCheckedVisible_Click(object sender, EventArgs e)
		{
			// Replaces the whole checked set with exactly the rows currently shown.
			model.recsGlobal.CheckedClear();
			visible_gids.ForEach(gid=>
			                     {
			                     	model.recsGlobal.CheckedChanged(gid, true);
			                     });
		}
		
		#endregion
		#region - IFace Calls -
		
		public override void IRecChecked(Rec rec, bool selected)
		{
			wb.Document?.InvokeScript("ext_set_checked", new object[]{model.recsGlobal.GetGID(rec), selected});
		}
		
		public void SelInstantWords()
		{
			selInstantMode = true;
			html();
			
			// html() fills visible_gids synchronously while it builds the string, so this call
			// already sees the new rows even if the page is still loading.
			smiCheckedVisible_Click(null, null);
			
			selInstantMode = false;
		}
		
		private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			// After each load, ticks the checkbox of every visible row whose record is checked in
			// the model.
			visible_gids.ForEach(gid=>
			                     {
			                     	if ( model.recsGlobal.Checked(model.recsGlobal.GetRec(gid)) )
			                     	{
			                     		wb.Document?.InvokeScript("ext_set_checked", new object[]{gid, true});
			                     	}
			                     });
		}
		
		public override void IQuickFWordAdd(string fword)
		{
			// Switches the display to the selected-words mode and rebuilds, because the set of
			// matching rows has changed.
			smiShow_Click(smiShowQuickWords, null);
		}
		
		public override void IQuickFWordDel(string fword)
		{
			smiShow_Click(smiShowQuickWords, null);
		}
		
		private void smiLearnNeutral_Click(object sender, EventArgs e)
		{
			var mi = (ToolStripMenuItem)sender;
			mi.Checked = !mi.Checked;
			
			model.settings.SimpleSet((string)mi.Tag, mi.Checked.ToMStr());
			
			html();
			
			// Unlike smi_Click, this also raises ILearnChanged after rebuilding the page.
			events.ILearnChanged();
		}
		
		public override void IFWordStatus(string fword, List<Rec> list)
		{
			html();
		}
		#endregion
		#region - INTERNAL -
		
		/// <summary>
		/// ComVisible lets the WebBrowser expose this object to script as window.external. Only
		/// WBPlay and WBCheck are forwarded to the form.
		/// </summary>
		[ComVisible(true), PermissionSet(SecurityAction.Demand, Name="FullTrust")]
		public class WB
		{
			private DocText dc;
			
			public WB( DocText v )
			{
				dc = v;
			}
			
			public void WBPlay(int gid)
			{
				dc.WBPlay(gid);
			}
			
			public void WBCheck(int gid, bool val)
			{
				dc.WBCheck(gid, val);
			}
		}
		
		#endregion
	}
}
