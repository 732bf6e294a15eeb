/*
 * Opens modal dialogs that link host types to their layer or reinforcement configuration: wall
 * types in one, beam or column family instances in the others. Each method gets the configuration
 * for the current document from the caller's callback. If the first selected element is of the
 * expected kind, it looks that element up in the configuration so the window opens on it. It then
 * builds the window, binds its settings to an XML file and attaches analytics tracking, and shows
 * it modally. The method returns Succeeded only when the dialog returns true, and the wall variant
 * also refreshes the framing check form afterwards.
 */
using DalvaRel.Common.UI;
using DalvaRel.DataAnalytics.GoogleAnalytics;
using DalvaRel.ElementUtils;
using DalvaRel.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;
using DalvaRel.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using System;

namespace DalvaRel.Revit.ReinforcementTools
{
    /// <summary>
    /// Класс содерэжит методы для отображения форнтов связи типов конструктивных элементов и их менеджера слоёв.
    /// </summary>
    public static class LinkHostObjectLayers
    {
        /// <summary>
        /// Вызов фронта связи стен и их менеджера слоёв
        /// </summary>
        /// <param name="uiDoc"></param>
        /// <param name="windowTitle"></param>
        /// <param name="getLinkInfoCallback"></param>
        /// <returns></returns>
        public static Result ShowWallLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, RebarHost.ReinforcementHostTypesConfig> getLinkInfoCallback)
        {
            // Stays Failed when the dialog is cancelled or closed without a true DialogResult.
            var result = Result.Failed;
            // The callback runs before the selection is read, so the configuration is built even
            // when nothing is selected.
            var linkInfo =getLinkInfoCallback( uiDoc.Document);


            var elements = SelectionUtils.GetElementsFromSelection(uiDoc);              //Выбранные элементы

            RebarHost.ViewModelHybrid.HostObjectAttrbutesAndLayerInfo selectedType = null;

            // Only the first selected element is examined; with an empty selection or a non-Wall
            // first element, selectedType stays null and the window opens without a preselected
            // type.
            if (elements.Count > 0 && elements[0] is Wall)
            {
                selectedType = linkInfo.FindInConfig((elements[0] as Wall).WallType);
            }

            var mainWindow = new Config(
                uiDoc.Document,
                linkInfo,
                selectedType);

            mainWindow.SetTitle(windowTitle);

            // All three windows use this same settings file name.
            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(mainWindow, "HostLinkWindowSettings.xml", isWithSetting: true, isWithAnalytics: true);

            DataAnalytics.GoogleAnalytics.Ga4TrackerHelper.AttachGATrakcingToWindow(mainWindow, true);

            if (mainWindow.ShowDialog() == true)
                result = Result.Succeeded;

            // Runs after the dialog closes whatever its result, so the framing check form is
            // refreshed even when the dialog is cancelled.
            Revit.FramingExtensions4D.Classes.Framing.FramingServices.MultiHostFramingService.
                                    RefreshCheckFreamingsForm(uiDoc.Document);      //Обновляем сверщик перекрытий

            return result;
        }

        /// <summary>
        /// Вызов фронта связи балок и их конфигурации
        /// </summary>
        /// <param name="uiDoc"></param>
        /// <param name="windowTitle"></param>
        /// <param name="getLinkInfoCallback"></param>
        /// <returns></returns>
        public static Result ShowBeamLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHost.RebarHostTypesConfig> getLinkInfoCallback)
        {
            var result = Result.Failed;
            // StructuralType.Beam tells the callback which kind of host configuration to return;
            // the column method passes Column to the same kind of callback.
            var linkInfo = getLinkInfoCallback(uiDoc.Document, StructuralType.Beam);


            var elements = SelectionUtils.GetElementsFromSelection(uiDoc);              //Выбранные элементы

            RebarHost.ViewModel.RebarHostAndConfigInfoVM selectedType = null;
                  
            // Any FamilyInstance passes this check, not only beams; whether it matches an entry is
            // left to FindInConfig.
            if (elements.Count > 0 && elements[0] is FamilyInstance)
            {
                selectedType = linkInfo.FindInConfig(elements[0] as FamilyInstance);
            }

            // Unlike the wall Config window, LinkWindow is not given the document, only the
            // configuration and the optional preselection.
            var mainWindow = new LinkWindow(
                linkInfo,
                selectedType);

            mainWindow.SetTitle(windowTitle);

            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(mainWindow, "HostLinkWindowSettings.xml", isWithSetting: true, isWithAnalytics: true);

            DataAnalytics.GoogleAnalytics.Ga4TrackerHelper.AttachGATrakcingToWindow(mainWindow, true);

            if (mainWindow.ShowDialog() == true)
                result = Result.Succeeded;

            return result;
        }

        /// <summary>
        /// Вызов фронта связи колонн и их конфигурации
        /// </summary>
        /// <param name="uiDoc"></param>
        /// <param name="windowTitle"></param>
        /// <param name="getLinkInfoCallback"></param>
        /// <returns></returns>
        public static Result ShowColumnLinkWindow(UIDocument uiDoc, string windowTitle, Func<Document, StructuralType, RebarHost.RebarHostTypesConfig> getLinkInfoCallback)
        {
            var result = Result.Failed;
            // Same flow as the beam window, but with the Column kind; like it, it does not refresh
            // the slab checker afterwards.
            var linkInfo = getLinkInfoCallback(uiDoc.Document, StructuralType.Column);


            var elements = SelectionUtils.GetElementsFromSelection(uiDoc);              //Выбранные элементы

            RebarHost.ViewModel.RebarHostAndConfigInfoVM selectedType = null;
                  
            // As in the beam method, only the first selected element is tried, and any
            // FamilyInstance is passed on to FindInConfig.
            if (elements.Count > 0 && elements[0] is FamilyInstance)
            {
                selectedType = linkInfo.FindInConfig(elements[0] as FamilyInstance);
            }

            var mainWindow = new LinkWindow(
                linkInfo,
                selectedType);

            mainWindow.SetTitle(windowTitle);

            ConfigurabelWindowSettingsAutomatic.BindWindowSettingsToFile(mainWindow, "HostLinkWindowSettings.xml", isWithSetting: true, isWithAnalytics: true);

            DataAnalytics.GoogleAnalytics.Ga4TrackerHelper.AttachGATrakcingToWindow(mainWindow, true);

            if (mainWindow.ShowDialog() == true)
                result = Result.Succeeded;

            return result;
        }
    }
}
