// Device stand-in for a course's sound and video (no sound device here): it keeps which piece of
// which kind plays and for how long, and shows it in the attached player.
using System;
using System.Collections.Generic;
using System.IO;
using Lib.study.recs;

namespace Lib.study
{
    public class Media
    {
        private Study study;
        private Dictionary<FileType, DateTime> until = new Dictionary<FileType, DateTime>();
        public Csgl.Player.WmpBase video;

        public Media(Study study)
        {
            this.study = study;
        }

        public void Play(Rec rec, FileType type)
        {
            Mark m;
            if (!rec.mark.TryGetValue(type, out m) || !study.files.dic_sound_keys.Contains(type)) return;
            until[type] = DateTime.Now.AddMilliseconds(m.Len * 100);
            if (video != null)
                video.Text = string.Format("{0} {1}: {2} + {3}", study.info.video, Files.type_file[type], m.Start, m.Len);
        }

        public bool IsPlay(FileType type)
        {
            DateTime t;
            return until.TryGetValue(type, out t) && DateTime.Now < t;
        }

        public void Stop(FileType type)
        {
            until.Remove(type);
        }

        public void StopAll()
        {
            until.Clear();
        }

        public void SetVideo(Csgl.Player.WmpBase player)
        {
            video = player;
            if (video != null) video.Text = study.info.video == "" ? "" : Path.Combine(study.dir, study.info.video);
        }
    }
}
