using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GetRichOrDoTA
{
    /// <summary>
    /// if action is a sound then it starts playing when it's time comes
    /// </summary>
    public class Cue : IComparable<Cue>
    {
        public string name;

        ///<summary>
        ///The moment when cue will get activated expressed in ms.
        ///</summary>
        public ulong fireAt;

        ///<summary>
        ///The moment when cue will get deactivated expressed in ms.
        ///</summary>
        public ulong removeAt;
        public string type;

        public Cue() { }

        /// <summary>
        /// Takes seconds and stores milliseconds, truncating the fraction: fireAt 1.5 becomes 1500,
        /// 0.0004 becomes 0; negative seconds must not be passed.
        /// </summary>
        public Cue(string name, float fireAt, float removeAt)
        {
            this.name = name;
            this.fireAt = (ulong)(fireAt * 1000);
            this.removeAt = (ulong)(removeAt * 1000);
            this.type = "Cue";
        }

        /// <summary>
        /// The bool only picks this overload over the float one and is otherwise ignored; times are
        /// taken as milliseconds unchanged.
        /// </summary>
        public Cue(string name, ulong fireAt, ulong removeAt, bool IsUInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.type = "Cue";
        }

        ///<summary>Compares cues by their fireAt moment.</summary>
        ///<returns>-1 if this fires earlier than the passed cue, 0 if both fire at the same moment and 1 otherwise (also when the passed cue is null).</returns>
        public int CompareTo(Cue cue)
        {
            // A null cue sorts before every real cue under this ordering.
            if (cue == null) return 1;

            if (fireAt < cue.fireAt)
                return -1;
            if (fireAt == cue.fireAt)
                return 0;

            return 1;
        }

        ///<summary>
        ///Returns a Cue comparer om order removeAt based criteria.
        ///</summary>
        public static IComparer<Cue> RemoveAtSorter
        {
            get { return new RemoveAtComparer(); }
        }

        ///<summary>Orders Cues by removeAt property</summary>
        private class RemoveAtComparer : IComparer<Cue>
        {
            public int Compare(Cue first, Cue second)
            {
                // Nulls sort first here too, matching CompareTo's treatment of null.
                if (first == null && second == null)
                    return 0;

                if (first == null)
                    return -1;

                if (second == null)
                    return 1;

                if (first.removeAt < second.removeAt)
                    return -1;
                if (first.removeAt == second.removeAt)
                    return 0;

                return 1;
            }
        }
    }

    ///<summary>Used to implement sounds due to the fact that they are played only once. If a cue is 'SOUND' then it will be executed only the 
    /// first time the corresponding cue is active.</summary>
    class Sound : Cue
    {

        /// <summary>
        /// Set once the sound has started so it is not played again while the cue stays active.
        /// </summary>
        public bool beenPlayed;

        /// <summary>
        /// Seconds in, milliseconds stored, as in the matching Cue constructor.
        /// </summary>
        public Sound(string name, float fireAt, float removeAt)
        {
            this.name = name;
            this.fireAt = (ulong)(fireAt * 1000);
            this.removeAt = (ulong)(removeAt * 1000);
            this.beenPlayed = false;
            this.type = "Sound";
        }

        /// <summary>
        /// Milliseconds stored unchanged, like the bool overload below.
        /// </summary>
        public Sound(string name, ulong fireAt, ulong removeAt)
            : this(name, fireAt, removeAt, true) { }

        public Sound(string name, ulong fireAt, ulong removeAt, bool IsUInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.beenPlayed = false;
            this.type = "Sound";
        }
    }

    class Music : Cue
    {
        /// <summary>
        /// Tracks whether the track has started, so it starts only once per activation window.
        /// </summary>
        public bool beenPlayed;

        public Music(string name, ulong fireAt, ulong removeAt, bool IsUInt64)
        {
            this.name = name;
            this.fireAt = fireAt;
            this.removeAt = removeAt;
            this.beenPlayed = false;
            this.type = "Music";
        }
    }
}
