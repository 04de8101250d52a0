/*
 * Numbers every record of the open studies from 1 up, in the order they are added, and keeps the
 * number both ways. The checked numbers are held in sel. Each check change is also passed to the
 * record's study selection and reported as an event, and Clear restarts the numbering.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lib.study;
using Lib.study.recs;
using Lib.study.iface;
using Csgl.util;

namespace Player.model
{
public class RecsGlobal
{
	#region MainMethods
	Dictionary<Rec, int> rec_gid = new Dictionary<Rec, int>();
	Dictionary<int, Rec> gid_rec = new Dictionary<int, Rec>();
	int max_gid = 0;
	List<int> sel = new List<int>();

	Model model;
	public RecsGlobal(Model model)
	{
		this.model = model;
	}
	
	public void Add(Rec rec)
	{
		this.gid_rec.Add(++max_gid, rec);
		this.rec_gid.Add(rec, max_gid);
	}

	public void Clear()
	{
		max_gid = 0;
		gid_rec.Clear();
		rec_gid.Clear();
		sel.Clear();
	}

	public int GetGID(Rec rec)
	{
		return rec_gid[rec];
	}

	public int GetGID(int id, Study study)
	{
		return GetGID(study.recs.GetRecByNum(id));
	}

	public Rec GetRec(int gid)
	{
		return gid_rec[gid];
	}

	public void CheckedClear()
	{
		// Works on a copy because CheckedChanged removes from sel while the loop runs.
		var v = sel.ToList();
		v.ForEach(gid => {
				this.CheckedChanged(gid, false);
				});
	}

	public int RandomGID()
	{
		int i = Rand.r.Next(sel.Count);
		return sel[i];
	}

	public Rec RandomRec()
	{
		// RandomGID needs a non-empty sel, so this check comes first.
		if (sel.Count == 0) return null;
		return this.GetRec(this.RandomGID());
	}
	// ----------------------------------------------------------------

	public void LoadFromStudyProps(Study study)
	{
		model.StydyProps[study].chosen.sel
			.ForEach(id => sel.Add(GetGID(id, study)));
	}
	
	#endregion

	// ----------------------------------------------------------------

	#region Db
	public bool Checked(Rec rec)
	{
		int gid = GetGID(rec);
		return sel.Contains(gid);
	}

	public void CheckedChanged(int gid, bool selected)
	{
		var rec = GetRec(gid);
		CheckedChanged(rec, selected);
	}

	public void CheckedChanged(Rec rec, bool selected)
	{
		int gid = GetGID(rec);
		model.StydyProps[rec.study].chosen.Changed(rec.SID, selected);
		if (selected)
		{
			if (!sel.Contains(gid))
			{
				sel.Add(gid);
			}
		}
		else
		{
			sel.Remove(gid);
		}
		model.events.IRecChecked(rec, selected);
	}
	#endregion

	// ----------------------------------------------------------------

	public void CheckedAdd(Player.types.ItemSel item)
	{
		CheckedClear();
		// Replaces the checked set with the inclusive range; min 3 and max 5 check 3, 4 and 5.
		Enumerable.Range(item.min, item.max - item.min + 1)
			.ToList()
			.ForEach(x => this.CheckedChanged(x, true));
	}


	#region FastItems
	public Player.types.ItemSel GetFastSel()
	{
		return new Player.types.ItemSel(1, max_gid);
	}
	public List<Player.types.ItemSel> GetFastSel(int period)
	{
		var ret = new List<Player.types.ItemSel>();

		int i = 0;
		int x1 = 0, x2 = 0;

		// The number of full chunks is the first study's record count over period, rounded half to
		// even, less one, and the last range runs to max_gid. For example, one study of 25 records
		// with period 10 gives Round(2.5) = 2, so the ranges are 1-10 and then 11-25.
		for (i = 0; i < (Math.Round((float)Model.model.study.recs.list.Count / period)) - 1; i++)
		{
			x1 = i * period + 1;
			x2 = (i + 1) * period;
			ret.Add(new Player.types.ItemSel(x1, x2));
		}
		x1 = i * period + 1;
		ret.Add(new Player.types.ItemSel(x1, max_gid));

		return ret;
	}
	#endregion
}


}
