using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors.BarterBehaviors;
using TaleWorlds.Core;
using TaleWorlds.Library;

namespace NoPrisonerBartersFromYourParty
{
    [HarmonyPatch(typeof(DiplomaticBartersBehavior), "ConsiderRansomPrisoner")]
    class NoPrisonerBartersFromYourPartyPatch
    {
        /// <summary>
        /// Harmony prefix: returning false skips the game's ConsiderRansomPrisoner, true lets it
        /// run. Harmony binds the parameter by name, so it must stay "hero".
        /// </summary>
        public static bool Prefix(Hero hero)
        {
            // Return early if there is no prisoner (avoid NPE's)
            if (hero == null)
            {
                return true;
            }
            // Also safeguard against a missing party, owner or clan
            if (hero.PartyBelongedToAsPrisoner == null)
            {
                return true;
            }
            if (hero.PartyBelongedToAsPrisoner.Owner == null)
            {
                return true;
            }
            if (hero.PartyBelongedToAsPrisoner.Owner.Clan == null)
            {
                return true;
            }
            // Return false to block with a message IF prisoner is in your party AND the prisoner is mobile and the clans are the same
            if (hero.PartyBelongedToAsPrisoner.IsMobile)
            {
                // This matches any mobile party owned by the player's clan, not only the player's
                // own party. Prisoners held in settlements still get offers.
                if (hero.PartyBelongedToAsPrisoner.Owner.Clan == Hero.MainHero.Clan)
                {
                    // A nameless prisoner is still blocked, just without the message.
                    if (hero.Name == null)
                    {
                        return false;
                    }

                    string msg = Hero.MainHero.Name + " has refused a barter offer for " + hero.Name;
                    InformationManager.DisplayMessage(new InformationMessage(msg,
                        Color.ConvertStringToColor("#34eb3aff")));
                    return false;
                }
            }

            // In all other cases, run the base game's method
            return true;
        }
    }
}
