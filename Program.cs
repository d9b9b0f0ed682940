// A short example that plays the game's part: it starts a game on the module, then ends days.
using System;
using System.Linq;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;

for (int i = 0; i < int.Parse(args[1]); i++)
{
    Hero.MainHero.OwnedWorkshops.Add(new Workshop());
}
GameType gameType = args[0] == "campaign" ? new Campaign() : new GameType();
new WorkshopsWorkTooWell.SubModule().StartGame(new Game { GameType = gameType },
    new CampaignGameStarter());
for (int day = 1; day <= int.Parse(args[2]); day++)
{
    CampaignEvents.AfterDailyTickEvent.Invoke();
    Console.WriteLine($"Day {day}: "
        + string.Join(" ", Hero.MainHero.OwnedWorkshops.Select(workshop => workshop.Gold)));
}
