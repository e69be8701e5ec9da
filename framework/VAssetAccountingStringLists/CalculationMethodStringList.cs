using System.Collections.Generic;
using System.Linq;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The calculation methods of a company of one kind (depreciation, special depreciation,
    /// interest ...); without withPerformance the performance methods are left out.
    /// </summary>
    public class CalculationMethodStringList : VBoStringList<CalculationMethodShort>
    {
        /// <summary>All methods of all companies.</summary>
        public CalculationMethodStringList(bool withEmpty)
        {
            Fill(DataStore.Current.Select<CalculationMethod>().OrderBy(m => m.Code).Select(m => m.CalculationMethodShortObject), Text, withEmpty);
        }

        public CalculationMethodStringList(MethodTypeEnum type, int assetType, DepreciationArea area, bool withEmpty)
            : this(type, type, assetType, area, withEmpty, true)
        {
        }

        /// <summary>
        /// The methods of the area's company of type (the second argument names the same kind for the caller and narrows nothing).
        /// </summary>
        public CalculationMethodStringList(MethodTypeEnum type, MethodTypeEnum subType, int assetType, DepreciationArea area, bool withEmpty, bool withPerformance)
        {
            List<CalculationMethodShort> methods = CalculationMethod.GetCalculationMethods(area == null ? null : area.CompanyOid, type)
                .Where(m => withPerformance || m.DepreciationType != DepreciationTypeEnum.Performance).Select(m => m.CalculationMethodShortObject).ToList();
            Fill(methods, Text, withEmpty);
        }

        private static string Text(CalculationMethodShort method)
        {
            return method.Code;
        }
    }
}
