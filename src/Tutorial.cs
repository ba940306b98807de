/*
 * Runs a tutorial as an ordered list of Advice tips. Each tip is tied to a Progress step and has a
 * narration audio name, hint text and a delay in milliseconds. A new Tutorial holds nine tips,
 * with currentProgress set to moved. updateProgress removes the tip for a step that was done and
 * points currentProgress at the first remaining unfinished tip. adviseNoob returns the current tip
 * once elapsed time passes its fireTime, and checkAchievement reports a tip's finished flag. When
 * tutorialMode is false, each method returns at once without change.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GetRichOrDoTA
{
    public enum Progress
    {
        none,
        moved,
        talkAdickle,
        enterBakery,
        talkBaker,
        leaveBakery,
        changeRooms,
        EnterMcDonalds,
        talkKov,
        useInventory
    }
    public class Advice
    {
        public Progress progress;
        public string audioFileName;
        public string displayText;
        public UInt64 fireTime;

        public bool finished;
        public int playCount;
        /// <summary>
        /// Leaves progress at none, the first enum value, and playCount at 0.
        /// </summary>
        public Advice()
        {
            finished = false;
        }
        public Advice(Progress progress, string audioFileName, UInt64 fireTime, string displayText)
        {
            this.progress = progress;
            this.audioFileName = audioFileName;
            this.displayText = displayText;
            this.fireTime = fireTime;
            this.finished = false;
            this.playCount = 0;
        }
        /// <summary>
        /// Tips match on progress alone, so List.Remove finds a tip by its step whatever its text
        /// or timing.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            Advice other = (Advice)obj;
            return progress == other.progress;
        }
    }
    public class Tutorial
    {
        public List<Advice> tips;
        public Progress currentProgress;
        public bool tutorialMode;

        public Tutorial()
        {
            currentProgress = Progress.moved;
            tips = new List<Advice>();

            tutorialMode = true;

            tips.Add(new Advice(Progress.moved, "User_Not_Move_Narr", 5000, "Use left thumbstick to move"));
            tips.Add(new Advice(Progress.talkAdickle, "User_Not_Talked_Adickle_Narr", 5000, "Hover cursor over the guy and press A"));
            tips.Add(new Advice(Progress.enterBakery, "User_Not_Gone_In_Bakery_Narr", 10000, "Hover cursor over the door of the bakery and press A"));
            tips.Add(new Advice(Progress.talkBaker, "User_Not_Talked_Baker_Narr", 10000, "Talk to the baker"));
            tips.Add(new Advice(Progress.leaveBakery, "User_Not_Press_Room_Change_Hot_Spot_Narr", 10000, "Leave the bakery"));
            tips.Add(new Advice(Progress.changeRooms, "User_Not_Moved_Screens_Narr", 10000, "Move to the left of the screen"));
            tips.Add(new Advice(Progress.EnterMcDonalds, "User_Not_Inside_McDonalds_Narr", 10000, "Go into fast food store"));
            tips.Add(new Advice(Progress.talkKov, "User_Not_Talked_Cashier_Narr", 10000, "Talk to the cashier"));
            tips.Add(new Advice(Progress.useInventory, "User_Not_Used_Inventory_Narr", 10000, "Press Y to open the inventory"));
        }


        /// <summary>
        /// For example, achieving moved removes the first tip, and currentProgress becomes
        /// talkAdickle, because new tips start unfinished.
        /// </summary>
        public void updateProgress(Progress thingAchieved)
        {
            int i = 0;


            if (!tutorialMode)
                return;

            while (i < tips.Count)
            {
                if (tips[i].progress == thingAchieved)
                {
                    // The break stops after the first match, so at most one tip is removed. A step
                    // with no tip changes nothing here.
                    tips.Remove(tips[i]);
                    break;
                }
                i++;
            }

            //set currentProgress to our new first advice
            i = 0;

            // If no unfinished tip remains, including an empty list, currentProgress keeps its old
            // value.
            while (i < tips.Count)
            {
                if (!tips[i].finished)
                {
                    currentProgress = tips[i].progress;
                    return;
                }

                i++;
            }
        }

        /// <summary>
        /// Returns false both when a tip is unfinished and when no tip for that step exists, for
        /// example after updateProgress removed it. Only a present tip marked finished gives true.
        /// </summary>
        public bool checkAchievement(Progress thingAchieved)
        {
            int i = 0;

            if (!tutorialMode)
                return false;

            while (i < tips.Count)
            {
                if (tips[i].progress == thingAchieved)
                {
                    return tips[i].finished;
                }

                i++;
            }
            return false;
        }

        /// <summary>
        /// With currentProgress talkAdickle, whose fireTime is 5000, a timeElapsed of 5001 returns
        /// that tip. A timeElapsed of exactly 5000 returns null, because the test is strict.
        /// </summary>
        public Advice adviseNoob(UInt64 timeElapsed)
        {
            int i = 0;

            if (!tutorialMode)
                return null;

            while (i < tips.Count)
            {
                if (tips[i].progress == currentProgress && tips[i].finished == false)
                    break;
                i++;
            }

            // When no unfinished tip matches currentProgress, i equals tips.Count and the result
            // is null.
            if (i < tips.Count)
            {
                if (timeElapsed > tips[i].fireTime)
                {
                    return tips[i];
                }
            }
            return null;
        }
    }
}
