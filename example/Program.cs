/*
 * Loads the submodule, makes args[0] the main hero, then turns each later argument into a prisoner
 * and asks the barter behavior to consider ransoming it.
 */
using System.Reflection;
using NoPrisonerBartersFromYourParty;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors.BarterBehaviors;

namespace Example
{
    // Does the game's part: loads the module, then considers a ransom for each prisoner.
    class Program
    {
        static void Main(string[] args)
        {
            // OnSubModuleLoad is protected internal, hence the reflection call with NonPublic and
            // Instance.
            typeof(SubModule).GetMethod("OnSubModuleLoad", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new SubModule(), null);
            Hero.MainHero = new Hero { Name = args[0], Clan = new Clan() };
            var behavior = new DiplomaticBartersBehavior();
            for (int i = 1; i < args.Length; i++)
            {
                string[] prisoner = args[i].Split(':');
                // Expects name:kind; other means another clan's owner, bandits none, anything else
                // the main hero, and garrison also clears IsMobile.
                Hero owner = prisoner[1] == "other" ? new Hero { Clan = new Clan() }
                    : prisoner[1] == "bandits" ? null : Hero.MainHero;
                var party = new PartyBase { Owner = owner, IsMobile = prisoner[1] != "garrison" };
                behavior.ConsiderRansomPrisoner(new Hero { Name = prisoner[0], PartyBelongedToAsPrisoner = party });
            }
        }
    }
}
