using System;
using System.Linq;

using Lib.study;
using Lib.study.recs;
using Lib.model;
using System.Threading.Tasks;

namespace Player.model
{
public class Run
{
	Settings st;
	Lib.study.Study study { get { return model.study; } }
	public bool running { get; private set; }
	// Counts the stops, so that a cycle started before a stop ends even when playback runs again.
	int stops;
	// The cycle waits for resume; a stop ends the wait, so that a late resume starts no second cycle.
	public bool holding { get; private set; }
	Model model;
	public Player.types.IPopup popup;
	public FileType type_play;
	
	public Run(Model model)
	{
		this.model = model;
		st = model.settings;
		this.running = false;
	}

	#region Task Run
	/// <summary>
	/// Acts as a toggle: stops playback if it is running, otherwise starts it.
	/// </summary>
	public async Task run()
	{
		if (this.running) this.stop();
		else
		{
			await this.start();
		}
	}
	
	public async Task start()
	{
		this.running = true;
		this.model.events.IPowerOn();
		await this.cycle();
	}

	public async Task cycle()
	{
		int stop_no = this.stops;
		while (true)
		{
			// Each char of MODE_ORDER picks a file type, and they play in that order; chars not in
			// char_file throw.
			var arr_order = st.MODE_ORDER.ToCharArray();
			var rec = model.recsGlobal.RandomRec();
			if (rec == null)
			{
				// With no checked records, playback stops instead of looping on nothing.
				this.stop();
				return;
			}
			if (st.MODE_PRE_SOUND)
			{
				model.player.PlaySync();
			}

			for(int i=0; i<st.MODE_REPEAT; i++)
			{
				if (st.MODE_POPUP)
				{
					popup.ISetShown(true);	
					this.popup.ISetText(rec, "");
				}
				foreach (var x in arr_order)
				{
					var type = Files.char_file[x];
					if (study.files.dic_sound_keys.Contains(type))
					{
						type_play = type;
						rec.Play(type_play);
						model.events.IRecPlayed(rec);
						int len = rec.mark[type_play].Len;
						// The mark length is taken to be in units of 100 ms.
						len = len * 100;
						await Task.Delay(len);
						// The running flag and the stop count are checked after every await so
						// that stop takes effect at the next delay.
						if (!this.running || stop_no != this.stops) return;
						await Task.Delay(1000);
						if (!this.running || stop_no != this.stops) return;
					}
				}
				// The popup can hold the cycle here; resume is what continues it afterwards.
				if (!popup.IMayContinueCycle()) { this.holding = true; return; }
				await Task.Delay(1000 * st.MODE_PAUSE_BEFORE_HIDE);
				if (!this.running || stop_no != this.stops) return;
				if (st.MODE_POPUP)
				{
					this.popup.ISetShown(false);
				}
				if (!this.running) return;
				await Task.Delay(1000 * st.MODE_PAUSE);
				if (!this.running || stop_no != this.stops) return;
			}
		}
	}

	public async Task resume()
	{
		int stop_no = this.stops;
		this.holding = false;
		if (st.MODE_POPUP)
		{
			this.popup.ISetShown(false);
		}
		if (!this.running) return;
		await Task.Delay(1000 * st.MODE_PAUSE);
		if (!this.running || stop_no != this.stops) return;
		await cycle();
	}

	public void stop()
	{
		this.running = false;
		this.stops++;
		this.holding = false;
		if (this.study.media.IsPlay(type_play))
		{
			this.study.media.Stop(type_play);
		}
		if (st.MODE_POPUP)
		{
			this.popup.ISetShown(false);
		}
		this.model.events.IPowerOff();
	}
#endregion

}

}
