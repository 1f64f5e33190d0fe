using Autodesk.Revit.DB;
using DraneNex.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using DraneNex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using DraneNex.Utilities;

namespace DraneNex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// Механизм, определения какие данные о семейтсве(типоразмере) и его глубине использовать для создания экземпляра линейного семейства
    /// Данные включают в себя :
    ///         1: Поиск или создание типоразмера определенного типа который должен будет создан, будь то Brace или LongVerticalMember
    ///         2: Использование высоты =  ширине слоя идущего с паттерном (например Core Layer width), за исключением случая свеса вертикального элемента и Rotated=90 элемент изымается по высоте = толщине стены
    /// </summary>
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        /// <summary>
        /// Возвращает данные о семействе, схлопывающемся в BraceGroup. 
        ///  Данные включают в себя :
        ///         1) Поиск и создание типоразмера определенного типа который должен будет создан, будь то Brace или LongVerticalMember
        ///         2) Использование высоты =  ширине слоя идущего с паттерном (например CoreLayerWidth), за исключением случая свеса вертикального элемента и Rotated=90 элемент изымается по высоте = толщине стены
        /// </summary>
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            // Only a member turned 90 degrees whose depth comes from the joined element takes the
            // connecting layer width. A zero connecting width, compared with tolerance, falls back
            // to the core layer width so the depth is never zero.
            var isForceRotateBrace =
                groupItem.JoinItemDefinition.Rotate90
                && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining
                && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0); //Если этот элемент повернут и его глубину расчитывают автоматически присоединеннего объекта

            FamilySymbolAndDimensionData typeResult;

            if (isForceRotateBrace)
                {
                    //Меняем глубину для наиболее корректного вывода размеров
                    var oldFlag = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                    // The flag is forced on only for this lookup, so the symbol is picked with the
                    // depth treated as coming from outside.
                    groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;

                    typeResult = new FamilySymbolAndDimensionData(
                            groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth)
                            );

                    // Putting the old value back keeps later uses of this type definition seeing
                    // its own setting.
                    groupItem.TypeDefinition.IsDepthDefinedByExternalSources = oldFlag; //Восстановление
                }
                else
                {

                    // Every other member gets its depth from the core layer width.
                    typeResult = new FamilySymbolAndDimensionData(
                        groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth)
                        );
                }
            return typeResult;
        }
    }
}
