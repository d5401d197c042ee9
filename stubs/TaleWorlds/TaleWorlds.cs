// Stand-in for the game's TaleWorlds assemblies: only what the mod and the example use.
using System;

namespace TaleWorlds.CampaignSystem
{
    public class Hero
    {
        public static Hero MainHero;
        public string Name;
        public Clan Clan;
        public PartyBase PartyBelongedToAsPrisoner;
    }

    public class PartyBase
    {
        public Hero Owner;
        public bool IsMobile;
    }

    public class Clan
    {
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors.BarterBehaviors
{
    public class DiplomaticBartersBehavior
    {
        public void ConsiderRansomPrisoner(Hero hero)
        {
            Console.WriteLine("Ransom offered for " + hero.Name);
        }
    }
}

namespace TaleWorlds.Core
{
    public class InformationMessage
    {
        public readonly string Information;

        /// <summary>
        /// This stub ignores color, while the game's InformationMessage keeps it to tint the
        /// message.
        /// </summary>
        public InformationMessage(string information, Library.Color color)
        {
            Information = information;
        }
    }

    public static class InformationManager
    {
        public static void DisplayMessage(InformationMessage message)
        {
            Console.WriteLine(message.Information);
        }
    }
}

namespace TaleWorlds.Library
{
    public struct Color
    {
        public uint Rgba;

        public static Color ConvertStringToColor(string color)
        {
            return new Color { Rgba = Convert.ToUInt32(color.Substring(1), 16) };
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }
    }
}
