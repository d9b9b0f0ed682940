/*
 * Gives every workshop the main hero owns extra gold after each campaign day, through a behavior
 * that the submodule registers only for campaign games.
 */
using System;
using TaleWorlds.MountAndBlade;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;

namespace WorkshopsWorkTooWell
{
    public class SubModule : MBSubModuleBase
    {
        protected override void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
            // Other game types return early, so no behavior is added.
            if (!(game.GameType is Campaign)) return;
            CampaignGameStarter gameInitializer = (CampaignGameStarter)gameStarterObject;
            gameInitializer.AddBehavior(new WorkshopsWorkBetterBaseBehavior());
        }
    }

    internal class WorkshopsWorkBetterBaseBehavior: CampaignBehaviorBase
    {
        public override void RegisterEvents()
        {
            CampaignEvents.AfterDailyTickEvent.AddNonSerializedListener(this, MakeWorkshopsWorkBetter);
        }

        private void MakeWorkshopsWorkBetter()
        {
            foreach (var workshop in Hero.MainHero.OwnedWorkshops)
            {
                // Each draw adds 0 to 49, so the total runs from 600 to 747. For example, 600 + 10
                // + 25 + 49 = 684.
                int amount = 600;
                amount += rnd.Next(50);
                amount += rnd.Next(50);
                amount += rnd.Next(50);
                workshop.ChangeGold(amount);
            }
        }

        /// <summary>
        /// Nothing is saved, since the behavior keeps no state worth persisting.
        /// </summary>
        public override void SyncData(IDataStore dataStore)
        {

        }

        private Random rnd = new Random();
    }
}
