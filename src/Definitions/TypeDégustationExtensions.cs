/*
 * Gives localized names for the five tasting enums nested in Évaluation. Each looks up the key
 * "Évaluation.<EnumType>.<member>" through Traduction.LocaliserParClé and falls back to the member
 * name when that returns null. For example, DemiSec looks up
 * "Évaluation.TypeDégustationSucrosité.DemiSec".
 */
using DraroNo.Localisation;
using static DraroNo.Definitions.Évaluation;

namespace DraroNo.Definitions
{
    public static class TypeDégustationAciditéExtensions
    {
        /// <summary>
        /// An integer with no matching member gives its number in both the key and the fallback.
        /// </summary>
        public static string ToLocalizedString(this TypeDégustationAcidité me) => Traduction.LocaliserParClé($"Évaluation.TypeDégustationAcidité.{me.ToString()}") ?? me.ToString();
	}

    public static class TypeDégustationSucrositéExtensions
    {
        public static string ToLocalizedString(this TypeDégustationSucrosité me) => Traduction.LocaliserParClé($"Évaluation.TypeDégustationSucrosité.{me.ToString()}") ?? me.ToString();
    }

    public static class TypeDégustationCorpsExtensions
    {
        public static string ToLocalizedString(this TypeDégustationCorps me) => Traduction.LocaliserParClé($"Évaluation.TypeDégustationCorps.{me.ToString()}") ?? me.ToString();
    }

    public static class TypeDégustationBoucheExtensions
    {
        public static string ToLocalizedString(this TypeDégustationBouche me) => Traduction.LocaliserParClé($"Évaluation.TypeDégustationBouche.{me.ToString()}") ?? me.ToString();
    }

    public static class TypeDégustationBoisExtensions
    {
        public static string ToLocalizedString(this TypeDégustationBois me) => Traduction.LocaliserParClé($"Évaluation.TypeDégustationBois.{me.ToString()}") ?? me.ToString();
    }
}
