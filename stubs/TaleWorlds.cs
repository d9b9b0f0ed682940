// A plain stand-in for the game, written from the module's calls alone.
using System;
using System.Collections.Generic;
using TaleWorlds.Core;

namespace TaleWorlds.Core
{
    public interface IGameStarter { }
    public class GameType { }
    public class Game
    {
        public GameType GameType;
    }
}

namespace TaleWorlds.MountAndBlade
{
    public class MBSubModuleBase
    {
        protected virtual void OnGameStart(Game game, IGameStarter gameStarterObject) { }
        public void StartGame(Game game, IGameStarter starter) => OnGameStart(game, starter);
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class Campaign : GameType { }
    public interface IDataStore { }

    public abstract class CampaignBehaviorBase
    {
        public abstract void RegisterEvents();
        public abstract void SyncData(IDataStore dataStore);
    }

    public class CampaignGameStarter : IGameStarter
    {
        // A campaign has each behavior register its events when the behavior is added.
        public void AddBehavior(CampaignBehaviorBase behavior) => behavior.RegisterEvents();
    }

    public class CampaignEvent
    {
        private Action listeners;
        /// <summary>
        /// This stub ignores the owner; the game keeps it so listeners can be cleared by owner.
        /// </summary>
        public void AddNonSerializedListener(object owner, Action action) => listeners += action;
        public void Invoke() => listeners?.Invoke();
    }

    public static class CampaignEvents
    {
        public static CampaignEvent AfterDailyTickEvent = new CampaignEvent();
    }

    public class Workshop
    {
        public int Gold;
        public void ChangeGold(int amount) => Gold += amount;
    }

    public class Hero
    {
        public static Hero MainHero = new Hero();
        public List<Workshop> OwnedWorkshops = new List<Workshop>();
    }
}
