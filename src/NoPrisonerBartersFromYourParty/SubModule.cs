/*
 * Applies all Harmony patches in this assembly when the module loads, under one Harmony id, and on
 * any exception shows a red on-screen error instead of letting it escape.
 */
using System;
using HarmonyLib;
using TaleWorlds.Core;
using TaleWorlds.Library;
using TaleWorlds.MountAndBlade;

namespace NoPrisonerBartersFromYourParty
{
    public class SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            try
            {
                var harmony = new Harmony("NoPrisonerBartersFromYourParty");

                // Applies the ConsiderRansomPrisoner prefix, which is found by its HarmonyPatch
                // attribute.
                harmony.PatchAll();
            }
            catch (Exception)
            {
                string harmonyErrorMessage = "Harmony Error:\nNoPrisonerBartersFromYourParty";
                InformationManager.DisplayMessage(new InformationMessage(harmonyErrorMessage,
                    Color.ConvertStringToColor("#ff0000ff")));
            }
        }
    }
}
