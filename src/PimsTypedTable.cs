/*
 * Builds empty, schema-only ADO.NET DataTables for a fixed catalogue of table names, ready to be
 * filled with rows or compared against a data store. GetTable is the single public entry point. It
 * picks one private static getter by exact, case-sensitive name, lets that getter construct a
 * brand-new DataTable with typed columns and, for most tables, a composite primary key, then
 * stamps the requested name onto the result. Nothing is cached or shared between calls, so every
 * call returns a distinct table with no rows, and callers may change it freely. Text columns come
 * from colString with a name and a numeric argument; all other columns come from Columns.Add with
 * a CLR type. An unrecognised or null name yields null instead of an exception.
 */
namespace DataConnect {
	using System;
	using System.Data;

	/// <summary>
	/// Every member is static. Only GetTable is declared public; the getters carry no access
	/// modifier and so are private, which means adding a table takes both a getter and a matching
	/// case label in GetTable.
	/// </summary>
	public class PimsTypedTable : TableGen {

		/// <summary>
		/// Returns a new, empty DataTable whose schema matches tableName, with TableName set to
		/// that same string. The lookup is a plain switch, so each call builds the whole table
		/// again. For example, two calls with "PrCase" give two separate 34-column tables, and rows
		/// added to one never appear in the other. Callers must test the result for null, because
		/// any name not listed below falls to the default branch, including a differently cased one
		/// such as "prcase".
		/// </summary>
		public static DataTable GetTable(String tableName) {
			// Left unassigned here. Every case and the default branch assign it before their
			// break, which satisfies C# definite assignment at the return.
			DataTable DT;
			// A C# switch compares strings by ordinal value, so matching is case-sensitive and
			// does not depend on culture. A null tableName matches no case label and goes to
			// default.
			switch (tableName) {
				case "ErrorLog":
					// Reading the property runs its getter, which constructs a fresh table on
					// every read. Nothing is kept between calls, so the same getter can be read
					// any number of times without side effects.
					DT = TableErrorLog;
					// The getters never set TableName, so without this line the table would keep
					// the empty default name. The name matters once the table joins a DataSet,
					// which refuses a second table of the same name, and for WriteXml, which
					// rejects an unnamed table.
					DT.TableName = tableName;
					break;
				case "PimsSqlLog":
					DT = TablePimsSqlLog;
					DT.TableName = tableName;
					break;
				case "PMERRMSG":
					DT = TablePMERRMSG;
					DT.TableName = tableName;
					break;
				case "PMMULPAT":
					DT = TablePMMULPAT;
					DT.TableName = tableName;
					break;
				case "PMPCALC":
					DT = TablePMPCALC;
					DT.TableName = tableName;
					break;
				case "PMPDIST":
					DT = TablePMPDIST;
					DT.TableName = tableName;
					break;
				case "PMPGUESS":
					DT = TablePMPGUESS;
					DT.TableName = tableName;
					break;
				case "PrAlternateStream":
					DT = TablePrAlternateStream;
					DT.TableName = tableName;
					break;
				case "PrAlternateUtility":
					DT = TablePrAlternateUtility;
					DT.TableName = tableName;
					break;
				case "PrAnalysis":
					DT = TablePrAnalysis;
					DT.TableName = tableName;
					break;
				case "PrAnalysisDisplayResult":
					DT = TablePrAnalysisDisplayResult;
					DT.TableName = tableName;
					break;
				case "PrAnalysisVariable":
					DT = TablePrAnalysisVariable;
					DT.TableName = tableName;
					break;
				case "PrAnalysisVariableIndex":
					DT = TablePrAnalysisVariableIndex;
					DT.TableName = tableName;
					break;
				case "PrAnalysisVariableResult":
					DT = TablePrAnalysisVariableResult;
					DT.TableName = tableName;
					break;
				case "PrBlend":
					DT = TablePrBlend;
					DT.TableName = tableName;
					break;
				case "PrBlenderBlendQuantity":
					DT = TablePrBlenderBlendQuantity;
					DT.TableName = tableName;
					break;
				case "PrBlenderCapacity":
					DT = TablePrBlenderCapacity;
					DT.TableName = tableName;
					break;
				case "PrBlenderCapacityLimit":
					DT = TablePrBlenderCapacityLimit;
					DT.TableName = tableName;
					break;
				case "PrBlenderCapacityMember":
					DT = TablePrBlenderCapacityMember;
					DT.TableName = tableName;
					break;
				case "PrBlendQuality":
					DT = TablePrBlendQuality;
					DT.TableName = tableName;
					break;
				case "PrBlendQuantity":
					DT = TablePrBlendQuantity;
					DT.TableName = tableName;
					break;
				case "PrBlendRecipe":
					DT = TablePrBlendRecipe;
					DT.TableName = tableName;
					break;
				case "PrBlendTarget":
					DT = TablePrBlendTarget;
					DT.TableName = tableName;
					break;
				// This label and the other unquoted labels below are named constants rather than
				// literals. C# accepts them only as compile-time string constants. The name
				// matched is whatever string the constant holds, and that same string becomes
				// TableName. A constant whose value equals another label stops the switch from
				// compiling.
				case PrBlendType:
					DT = TablePrBlendType;
					DT.TableName = tableName;
					break;
				case "PrBonusInteraction":
					DT = TablePrBonusInteraction;
					DT.TableName = tableName;
					break;
				case "PrBound":
					DT = TablePrBound;
					DT.TableName = tableName;
					break;
				case "PrCapacity":
					DT = TablePrCapacity;
					DT.TableName = tableName;
					break;
				case "PrCapacityLimit":
					DT = TablePrCapacityLimit;
					DT.TableName = tableName;
					break;
				case "PrCapacityRange":
					DT = TablePrCapacityRange;
					DT.TableName = tableName;
					break;
				case "PrCase":
					DT = TablePrCase;
					DT.TableName = tableName;
					break;
				case "PrCaseSet":
					DT = TablePrCaseSet;
					DT.TableName = tableName;
					break;
				case "PrCrdBlend":
					DT = TablePrCrdBlend;
					DT.TableName = tableName;
					break;
				case PrDataType:
					DT = TablePrDataType;
					DT.TableName = tableName;
					break;
				case PrDBVersion:
					DT = TablePrDBVersion;
					DT.TableName = tableName;
					break;
				case "PrDepot":
					DT = TablePrDepot;
					DT.TableName = tableName;
					break;
				case "PrDisplay":
					DT = TablePrDisplay;
					DT.TableName = tableName;
					break;
				case "PrDisplayResult":
					DT = TablePrDisplayResult;
					DT.TableName = tableName;
					break;
				case "PrEconomicSummary":
					DT = TablePrEconomicSummary;
					DT.TableName = tableName;
					break;
				case PrEconomicSummaryType:
					DT = TablePrEconomicSummaryType;
					DT.TableName = tableName;
					break;
				case "PrErrorMessage":
					DT = TablePrErrorMessage;
					DT.TableName = tableName;
					break;
				case "PrFeedstockRange":
					DT = TablePrFeedstockRange;
					DT.TableName = tableName;
					break;
				case "PrFixedCost":
					DT = TablePrFixedCost;
					DT.TableName = tableName;
					break;
				case "PrGasStream":
					DT = TablePrGasStream;
					DT.TableName = tableName;
					break;
				case "PrGeneralRecursion":
					DT = TablePrGeneralRecursion;
					DT.TableName = tableName;
					break;
				case "PrGlobalStreamLookup":
					DT = TablePrGlobalStreamLookup;
					DT.TableName = tableName;
					break;
				case "PrGoalAnalysis":
					DT = TablePrGoalAnalysis;
					DT.TableName = tableName;
					break;
				case "PrGoalProgramming":
					DT = TablePrGoalProgramming;
					DT.TableName = tableName;
					break;
				case "PrGroup":
					DT = TablePrGroup;
					DT.TableName = tableName;
					break;
				case "PrGroupDemandMarket":
					DT = TablePrGroupDemandMarket;
					DT.TableName = tableName;
					break;
				case "PrGroupDemandPlant":
					DT = TablePrGroupDemandPlant;
					DT.TableName = tableName;
					break;
				case "PrGroupInventory":
					DT = TablePrGroupInventory;
					DT.TableName = tableName;
					break;
				case "PrGroupInventoryQuantity":
					DT = TablePrGroupInventoryQuantity;
					DT.TableName = tableName;
					break;
				case "PrGroupMember":
					DT = TablePrGroupMember;
					DT.TableName = tableName;
					break;
				case "PrGroupPeriodSpanning":
					DT = TablePrGroupPeriodSpanning;
					DT.TableName = tableName;
					break;
				case "PrGroupPlantPeriodSpanning":
					DT = TablePrGroupPlantPeriodSpanning;
					DT.TableName = tableName;
					break;
				case "PrGroupPlantSpanning":
					DT = TablePrGroupPlantSpanning;
					DT.TableName = tableName;
					break;
				case "PrGroupPurchase":
					DT = TablePrGroupPurchase;
					DT.TableName = tableName;
					break;
				case "PrGroupQuality":
					DT = TablePrGroupQuality;
					DT.TableName = tableName;
					break;
				case "PrGroupSale":
					DT = TablePrGroupSale;
					DT.TableName = tableName;
					break;
				case "PrGroupUnit":
					DT = TablePrGroupUnit;
					DT.TableName = tableName;
					break;
				case "PrGroupUnitCapacity":
					DT = TablePrGroupUnitCapacity;
					DT.TableName = tableName;
					break;
				case "PrGroupUnitMaterial":
					DT = TablePrGroupUnitMaterial;
					DT.TableName = tableName;
					break;
				case "PrGroupUnitMember":
					DT = TablePrGroupUnitMember;
					DT.TableName = tableName;
					break;
				case "PrGroupUnitUtility":
					DT = TablePrGroupUnitUtility;
					DT.TableName = tableName;
					break;
				case "PrGroupUtilityMember":
					DT = TablePrGroupUtilityMember;
					DT.TableName = tableName;
					break;
				case "PrGroupUtilityPurchase":
					DT = TablePrGroupUtilityPurchase;
					DT.TableName = tableName;
					break;
				case "PrGroupUtilitySale":
					DT = TablePrGroupUtilitySale;
					DT.TableName = tableName;
					break;
				case "PrHydrogenQuality":
					DT = TablePrHydrogenQuality;
					DT.TableName = tableName;
					break;
				case "PrHydrogenStream":
					DT = TablePrHydrogenStream;
					DT.TableName = tableName;
					break;
				case PrInteractionType:
					DT = TablePrInteractionType;
					DT.TableName = tableName;
					break;
				case "PrInventory":
					DT = TablePrInventory;
					DT.TableName = tableName;
					break;
				case "PrKpi":
					DT = TablePrKpi;
					DT.TableName = tableName;
					break;
				case "PrKpiAnchor":
					DT = TablePrKpiAnchor;
					DT.TableName = tableName;
					break;
				case "PrKpiValue":
					DT = TablePrKpiValue;
					DT.TableName = tableName;
					break;
				case "PrLink":
					DT = TablePrLink;
					DT.TableName = tableName;
					break;
				case "PrLocalCostPrice":
					DT = TablePrLocalCostPrice;
					DT.TableName = tableName;
					break;
				case "PrMarket":
					DT = TablePrMarket;
					DT.TableName = tableName;
					break;
				case "PrMaterialBalance":
					DT = TablePrMaterialBalance;
					DT.TableName = tableName;
					break;
				case "PrMode":
					DT = TablePrMode;
					DT.TableName = tableName;
					break;
				case "PrModel":
					DT = TablePrModel;
					DT.TableName = tableName;
					break;
				case PrModelType:
					DT = TablePrModelType;
					DT.TableName = tableName;
					break;
				case "PrMpsBound":
					DT = TablePrMpsBound;
					DT.TableName = tableName;
					break;
				case "PrMpsCols":
					DT = TablePrMpsCols;
					DT.TableName = tableName;
					break;
				case "PrMpsRange":
					DT = TablePrMpsRange;
					DT.TableName = tableName;
					break;
				case "PrMpsRhs":
					DT = TablePrMpsRhs;
					DT.TableName = tableName;
					break;
				case "PrMpsRows":
					DT = TablePrMpsRows;
					DT.TableName = tableName;
					break;
				case "PrMSSolutions":
					DT = TablePrMSSolutions;
					DT.TableName = tableName;
					break;
				case "PrNode":
					DT = TablePrNode;
					DT.TableName = tableName;
					break;
				case "PrOpenInventoryQuality":
					DT = TablePrOpenInventoryQuality;
					DT.TableName = tableName;
					break;
				case "PrParametricAnalysis":
					DT = TablePrParametricAnalysis;
					DT.TableName = tableName;
					break;
				case "PrParaObj":
					DT = TablePrParaObj;
					DT.TableName = tableName;
					break;
				case "PrParaResult":
					DT = TablePrParaResult;
					DT.TableName = tableName;
					break;
				case "PrPenalty":
					DT = TablePrPenalty;
					DT.TableName = tableName;
					break;
				case PrPenaltyType:
					DT = TablePrPenaltyType;
					DT.TableName = tableName;
					break;
				case "PrPeriod":
					DT = TablePrPeriod;
					DT.TableName = tableName;
					break;
				case "PrPimsMsg":
					DT = TablePrPimsMsg;
					DT.TableName = tableName;
					break;
				case "PrPrimalColumn":
					DT = TablePrPrimalColumn;
					DT.TableName = tableName;
					break;
				case "PrPrimalRow":
					DT = TablePrPrimalRow;
					DT.TableName = tableName;
					break;
				case "PrProcessCapacity":
					DT = TablePrProcessCapacity;
					DT.TableName = tableName;
					break;
				case "PrProcessCapacityLimit":
					DT = TablePrProcessCapacityLimit;
					DT.TableName = tableName;
					break;
				case "PrProductRange":
					DT = TablePrProductRange;
					DT.TableName = tableName;
					break;
				case "PrPRow":
					DT = TablePrPRow;
					DT.TableName = tableName;
					break;
				case PrPRowType:
					DT = TablePrPRowType;
					DT.TableName = tableName;
					break;
				case "PrPumpCapacityLimit":
					DT = TablePrPumpCapacityLimit;
					DT.TableName = tableName;
					break;
				case "PrPurchase":
					DT = TablePrPurchase;
					DT.TableName = tableName;
					break;
				case "PrQuality":
					DT = TablePrQuality;
					DT.TableName = tableName;
					break;
				case PrQualityOrigin:
					DT = TablePrQualityOrigin;
					DT.TableName = tableName;
					break;
				case "PrRangeAnalysis":
					DT = TablePrRangeAnalysis;
					DT.TableName = tableName;
					break;
				case "PrRangeCost":
					DT = TablePrRangeCost;
					DT.TableName = tableName;
					break;
				case "PrRangeRHS":
					DT = TablePrRangeRHS;
					DT.TableName = tableName;
					break;
				case PrRangeType:
					DT = TablePrRangeType;
					DT.TableName = tableName;
					break;
				case "PrReceive":
					DT = TablePrReceive;
					DT.TableName = tableName;
					break;
				case "PrRecursionLog":
					DT = TablePrRecursionLog;
					DT.TableName = tableName;
					break;
				case "PrRecursionLogModel":
					DT = TablePrRecursionLogModel;
					DT.TableName = tableName;
					break;
				case PrRecursionType:
					DT = TablePrRecursionType;
					DT.TableName = tableName;
					break;
				case "PrReportRow":
					DT = TablePrReportRow;
					DT.TableName = tableName;
					break;
				case PrRFGArea:
					DT = TablePrRFGArea;
					DT.TableName = tableName;
					break;
				case "PrRFGBlend":
					DT = TablePrRFGBlend;
					DT.TableName = tableName;
					break;
				case PrRFGBlendType:
					DT = TablePrRFGBlendType;
					DT.TableName = tableName;
					break;
				case PrRFGEquation:
					DT = TablePrRFGEquation;
					DT.TableName = tableName;
					break;
				case PrRFGPhase:
					DT = TablePrRFGPhase;
					DT.TableName = tableName;
					break;
				case PrRFGQualityType:
					DT = TablePrRFGQualityType;
					DT.TableName = tableName;
					break;
				case PrRFGSeason:
					DT = TablePrRFGSeason;
					DT.TableName = tableName;
					break;
				case "PrRWBlend":
					DT = TablePrRWBlend;
					DT.TableName = tableName;
					break;
				case "PrRWBlendQuantity":
					DT = TablePrRWBlendQuantity;
					DT.TableName = tableName;
					break;
				case "PrRWBlendRecipe":
					DT = TablePrRWBlendRecipe;
					DT.TableName = tableName;
					break;
				case "PrRWStream":
					DT = TablePrRWStream;
					DT.TableName = tableName;
					break;
				case "PrRWUnit":
					DT = TablePrRWUnit;
					DT.TableName = tableName;
					break;
				case "PrRWUnitCapacity":
					DT = TablePrRWUnitCapacity;
					DT.TableName = tableName;
					break;
				case "PrRWUnitMaterial":
					DT = TablePrRWUnitMaterial;
					DT.TableName = tableName;
					break;
				case "PrRWUnitUtility":
					DT = TablePrRWUnitUtility;
					DT.TableName = tableName;
					break;
				case "PrRWVTW":
					DT = TablePrRWVTW;
					DT.TableName = tableName;
					break;
				case "PrSale":
					DT = TablePrSale;
					DT.TableName = tableName;
					break;
				case "PrScd":
					DT = TablePrScd;
					DT.TableName = tableName;
					break;
				case "PrScdCharge":
					DT = TablePrScdCharge;
					DT.TableName = tableName;
					break;
				case "PrScdCut":
					DT = TablePrScdCut;
					DT.TableName = tableName;
					break;
				case "PrScdCutControl":
					DT = TablePrScdCutControl;
					DT.TableName = tableName;
					break;
				case "PrScdCutQuality":
					DT = TablePrScdCutQuality;
					DT.TableName = tableName;
					break;
				case "PrScdCutTbp":
					DT = TablePrScdCutTbp;
					DT.TableName = tableName;
					break;
				case "PrScdQuality":
					DT = TablePrScdQuality;
					DT.TableName = tableName;
					break;
				case PrScdTempType:
					DT = TablePrScdTempType;
					DT.TableName = tableName;
					break;
				case "PrScdUnit":
					DT = TablePrScdUnit;
					DT.TableName = tableName;
					break;
				case "PrScdUnitTbp":
					DT = TablePrScdUnitTbp;
					DT.TableName = tableName;
					break;
				case "PrSetting":
					DT = TablePrSetting;
					DT.TableName = tableName;
					break;
				case PrSettingDefault:
					DT = TablePrSettingDefault;
					DT.TableName = tableName;
					break;
				case PrSettingType:
					DT = TablePrSettingType;
					DT.TableName = tableName;
					break;
				case "PrShip":
					DT = TablePrShip;
					DT.TableName = tableName;
					break;
				case "PrSolution":
					DT = TablePrSolution;
					DT.TableName = tableName;
					break;
				case "PrSolutionAnalysis":
					DT = TablePrSolutionAnalysis;
					DT.TableName = tableName;
					break;
				case PrSolutionStatus:
					DT = TablePrSolutionStatus;
					DT.TableName = tableName;
					break;
				case "PrSpreadsheetTables":
					DT = TablePrSpreadsheetTables;
					DT.TableName = tableName;
					break;
				// The PRSt prefix is capitalised differently from names such as "PrStream".
				// Because matching is exact, a caller must pass "PRStCaseInfo" as written here;
				// "PrStCaseInfo" returns null.
				case "PRStCaseInfo":
					DT = TablePRStCaseInfo;
					DT.TableName = tableName;
					break;
				case "PRStDistribution":
					DT = TablePRStDistribution;
					DT.TableName = tableName;
					break;
				case "PRStModelDesc":
					DT = TablePRStModelDesc;
					DT.TableName = tableName;
					break;
				case "PRStPeriodDesc":
					DT = TablePRStPeriodDesc;
					DT.TableName = tableName;
					break;
				case "PRStQuality":
					DT = TablePRStQuality;
					DT.TableName = tableName;
					break;
				case "PrStream":
					DT = TablePrStream;
					DT.TableName = tableName;
					break;
				case "PrStreamQuality":
					DT = TablePrStreamQuality;
					DT.TableName = tableName;
					break;
				case "PrSusceptibility":
					DT = TablePrSusceptibility;
					DT.TableName = tableName;
					break;
				case "PrTagMappingMarkets":
					DT = TablePrTagMappingMarkets;
					DT.TableName = tableName;
					break;
				case "PrTagMappingMaterials":
					DT = TablePrTagMappingMaterials;
					DT.TableName = tableName;
					break;
				case "PrTagMappingModes":
					DT = TablePrTagMappingModes;
					DT.TableName = tableName;
					break;
				case "PrTagMappingPeriods":
					DT = TablePrTagMappingPeriods;
					DT.TableName = tableName;
					break;
				case "PrTagMappingPlants":
					DT = TablePrTagMappingPlants;
					DT.TableName = tableName;
					break;
				case "PrTagMappingSubmodels":
					DT = TablePrTagMappingSubmodels;
					DT.TableName = tableName;
					break;
				case "PrTrancolBasis":
					DT = TablePrTrancolBasis;
					DT.TableName = tableName;
					break;
				case "PrTrancolNonBasis":
					DT = TablePrTrancolNonBasis;
					DT.TableName = tableName;
					break;
				case "PrTransfer":
					DT = TablePrTransfer;
					DT.TableName = tableName;
					break;
				case "PrUnit":
					DT = TablePrUnit;
					DT.TableName = tableName;
					break;
				// Spelled with a lowercase "of", so "PrUnitOfMeasure" does not match and returns
				// null.
				case "PrUnitofMeasure":
					DT = TablePrUnitofMeasure;
					DT.TableName = tableName;
					break;
				case "PrUnitOperationCapacity":
					DT = TablePrUnitOperationCapacity;
					DT.TableName = tableName;
					break;
				case "PrUnitOperationMaterial":
					DT = TablePrUnitOperationMaterial;
					DT.TableName = tableName;
					break;
				case "PrUnitOperationUtility":
					DT = TablePrUnitOperationUtility;
					DT.TableName = tableName;
					break;
				case "PrUnitProcessLimit":
					DT = TablePrUnitProcessLimit;
					DT.TableName = tableName;
					break;
				case "PrUnitQuality":
					DT = TablePrUnitQuality;
					DT.TableName = tableName;
					break;
				case PrUnitType:
					DT = TablePrUnitType;
					DT.TableName = tableName;
					break;
				case "PrUOMType":
					DT = TablePrUOMType;
					DT.TableName = tableName;
					break;
				case "PrUpdatedPDist":
					DT = TablePrUpdatedPDist;
					DT.TableName = tableName;
					break;
				case "PrUpdatedPGuess":
					DT = TablePrUpdatedPGuess;
					DT.TableName = tableName;
					break;
				case "PrUpdatedQuality":
					DT = TablePrUpdatedQuality;
					DT.TableName = tableName;
					break;
				case "PrUtility":
					DT = TablePrUtility;
					DT.TableName = tableName;
					break;
				case "PrUtilityBalance":
					DT = TablePrUtilityBalance;
					DT.TableName = tableName;
					break;
				case "PrUtilityLink":
					DT = TablePrUtilityLink;
					DT.TableName = tableName;
					break;
				case "PrUtilityPurchase":
					DT = TablePrUtilityPurchase;
					DT.TableName = tableName;
					break;
				case "PrUtilitySale":
					DT = TablePrUtilitySale;
					DT.TableName = tableName;
					break;
				case "PrVTW":
					DT = TablePrVTW;
					DT.TableName = tableName;
					break;
				case PrVWBasis:
					DT = TablePrVWBasis;
					DT.TableName = tableName;
					break;
				// An unknown name returns null rather than throwing. A misspelt table name
				// therefore shows up later as a NullReferenceException in the caller unless the
				// result is checked.
				default:
					DT = null;
					break;
			}
			return DT;
		}

		/// <summary>
		/// No primary key is set, so identical error rows may be added repeatedly, and Rows.Find
		/// throws MissingPrimaryKeyException. All eight columns are text, including Row and Column,
		/// which therefore hold strings rather than numbers. Table1 to Table4 share the argument
		/// 60.
		/// </summary>
		static DataTable TableErrorLog {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("Code", 4));
				DT.Columns.Add(colString("Message", 80));
				DT.Columns.Add(colString("Row", 8));
				DT.Columns.Add(colString("Column", 8));
				DT.Columns.Add(colString("Table1", 60));
				DT.Columns.Add(colString("Table2", 60));
				DT.Columns.Add(colString("Table3", 60));
				DT.Columns.Add(colString("Table4", 60));
				return DT;
			}
		}

		/// <summary>
		/// No primary key. Date is the only non-text column. Both text columns have no length limit.
		/// </summary>
		static DataTable TablePimsSqlLog {
			get {
				// Like every getter, this one builds a new table on each read, so several writers
				// can each take the log schema without sharing rows.
				DataTable DT = new DataTable();
				DT.Columns.Add("Date", typeof(DateTime));
				DT.Columns.Add(colString("ErrorMessage", -1));
				DT.Columns.Add(colString("SQLCommand", -1));
				return DT;
			}
		}

		/// <summary>
		/// Three text columns and no key, so nothing stops two rows from having the same MSGID. A
		/// lookup by MSGID has to use Select or a scan, because Rows.Find throws without a key.
		/// </summary>
		static DataTable TablePMERRMSG {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("MSGID", 4));
				DT.Columns.Add(colString("MSGTXT", 80));
				DT.Columns.Add(colString("MSGTAG", 6));
				return DT;
			}
		}

		/// <summary>
		/// Holds only the two text columns RUNID and TAG, with no key, so the same pair may appear
		/// any number of times.
		/// </summary>
		static DataTable TablePMMULPAT {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("RUNID", 4));
				DT.Columns.Add(colString("TAG", 6));
				return DT;
			}
		}

		/// <summary>
		/// Column names in these PM tables are upper-case and differ from the Pr tables (CASE, not
		/// CaseID), so code that addresses columns by a shared name cannot treat the two families
		/// alike. No key is defined, so rows with identical RUNID, CASE and ids are all kept.
		/// </summary>
		static DataTable TablePMPCALC {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("RUNID", 4));
				DT.Columns.Add("CASE", typeof(Int32));
				DT.Columns.Add(colString("TARGETID", 3));
				DT.Columns.Add(colString("SOURCEID", 3));
				DT.Columns.Add(colString("QUALID", 3));
				DT.Columns.Add("VALUE", typeof(Double));
				return DT;
			}
		}

		/// <summary>
		/// Same six-column layout as PMPGUESS, except that DISTID replaces QUALID at index 4. Code
		/// that reads by position works on both tables, but code that reads by name does not.
		/// PERIOD is text built with the argument 1.
		/// </summary>
		static DataTable TablePMPDIST {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("RUNID", 4));
				DT.Columns.Add("CASE", typeof(Int32));
				DT.Columns.Add(colString("PERIOD", 1));
				DT.Columns.Add(colString("STRMID", 3));
				DT.Columns.Add(colString("DISTID", 3));
				DT.Columns.Add("VALUE", typeof(Double));
				return DT;
			}
		}

		/// <summary>
		/// RUNID, CASE, PERIOD, STRMID and QUALID are not declared as a key, so a repeated
		/// combination is stored twice and both VALUE rows survive.
		/// </summary>
		static DataTable TablePMPGUESS {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("RUNID", 4));
				DT.Columns.Add("CASE", typeof(Int32));
				DT.Columns.Add(colString("PERIOD", 1));
				DT.Columns.Add(colString("STRMID", 3));
				DT.Columns.Add(colString("QUALID", 3));
				DT.Columns.Add("VALUE", typeof(Double));
				return DT;
			}
		}

		/// <summary>
		/// All six columns form the key, so a row holds nothing beyond a node and stream paired
		/// with an alternate node and stream for one solution and case. Adding the same six values
		/// twice throws ConstraintException.
		/// </summary>
		static DataTable TablePrAlternateStream {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("AlternateNodeID", typeof(Int32));
				DT.Columns.Add("AlternateStreamID", typeof(Int32));
				// Key columns are picked by position. Inserting a new column before the last key
				// index would silently change which columns form the key; this holds for every
				// getter below.
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				// Assigning PrimaryKey adds a UniqueConstraint over these columns and sets
				// AllowDBNull to false on each, so a row added with any key field left empty
				// throws NoNullAllowedException. The array must hold columns of this same table,
				// which is why it is built from DT.Columns after they are added.
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key shape as PrAlternateStream, but scoped by ModelID instead of NodeID and
		/// holding a utility pair. One utility may list several alternates, one row per
		/// AlternateUtilityID; only an exact repeat is rejected.
		/// </summary>
		static DataTable TablePrAlternateUtility {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("AlternateUtilityID", typeof(Int32));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed on SolutionID, CaseID and AnalysisID, so Rows.Find takes those three values in
		/// that order. AnalysisName, Description, Text and Value are outside the key and may repeat
		/// across analyses.
		/// </summary>
		static DataTable TablePrAnalysis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("AnalysisID", typeof(Int32));
				DT.Columns.Add(colString("AnalysisName", 50));
				DT.Columns.Add(colString("Description", 80));
				DT.Columns.Add(colString("Text", 10));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The four-column key ends in DisplayID, so a second Activity row for the same SolutionID,
		/// CaseID, AnalysisID and DisplayID is refused.
		/// </summary>
		static DataTable TablePrAnalysisDisplayResult {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("AnalysisID", typeof(Int32));
				DT.Columns.Add("DisplayID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Shares its first three columns and its key with PrAnalysisVariableIndex. For a given
		/// variable, each of the two tables holds at most one row: this one carries Name and
		/// Description, the other two Double indices.
		/// </summary>
		static DataTable TablePrAnalysisVariable {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("VariableID", typeof(Int32));
				DT.Columns.Add(colString("Name", 50));
				DT.Columns.Add(colString("Description", 80));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same three-column key as PrAnalysisVariable. FlexibilityIndex and UtilityIndex are plain
		/// Double columns, and no range is enforced on them here.
		/// </summary>
		static DataTable TablePrAnalysisVariableIndex {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("VariableID", typeof(Int32));
				DT.Columns.Add("FlexibilityIndex", typeof(Double));
				DT.Columns.Add("UtilityIndex", typeof(Double));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Unlike PrAnalysisDisplayResult, the fourth key column is VariableID, so each variable
		/// has exactly one Activity per analysis within a case.
		/// </summary>
		static DataTable TablePrAnalysisVariableResult {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("AnalysisID", typeof(Int32));
				DT.Columns.Add("VariableID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key has no PeriodID, so a blend is declared once per node for the whole case.
		/// BlendTypeID is Int16, the same type as the key of PrBlendType.
		/// </summary>
		static DataTable TablePrBlend {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("BlendTypeID", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The six key columns follow column order: SolutionID, CaseID, PeriodID, ModelID,
		/// BlenderCapacityID, BlendID. Activity is the only non-key value, so each blend has one
		/// quantity per blender capacity per period.
		/// </summary>
		static DataTable TablePrBlenderBlendQuantity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("BlenderCapacityID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Tag and Description are outside the four-column key. Two blender capacities with the
		/// same Tag are therefore accepted as long as their BlenderCapacityID differs.
		/// </summary>
		static DataTable TablePrBlenderCapacity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("BlenderCapacityID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Adds PeriodID to the key of PrBlenderCapacity, giving one Activity, MinValue, MaxValue
		/// and MarginalValue per capacity per period. UOMTypeID is Int16, the same type as the
		/// UOMTypeID key column of PrUOMType.
		/// </summary>
		static DataTable TablePrBlenderCapacityLimit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int16));
				DT.Columns.Add("BlenderCapacityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("UOMTypeID", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A membership table in which all five columns are key. Listing a blend under the same
		/// blender capacity twice throws, while one blend may belong to several capacities through
		/// different BlenderCapacityID values.
		/// </summary>
		static DataTable TablePrBlenderCapacityMember {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("BlenderCapacityID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Fourteen columns with the first six as key, so each quality of a blend has one row per
		/// period and node. BlendValue, Value, InitialValue and the limits are independent Doubles.
		/// OriginID is Int16, like the key of PrQualityOrigin.
		/// </summary>
		static DataTable TablePrBlendQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("BlendValue", typeof(Double));
				DT.Columns.Add("Value", typeof(Double));
				DT.Columns.Add("InitialValue", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("OriginID", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// VolActivity and WgtActivity sit side by side, so a single row records the blend quantity
		/// on both bases. The five-column key allows one row per blend per node per period.
		/// </summary>
		static DataTable TablePrBlendQuantity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("VolActivity", typeof(Double));
				DT.Columns.Add("WgtActivity", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Extends the PrBlendQuantity key with StreamID, giving one row per stream in a blend per
		/// period. VolMarginalValue has no weight counterpart here.
		/// </summary>
		static DataTable TablePrBlendRecipe {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("VolActivity", typeof(Double));
				DT.Columns.Add("WgtActivity", typeof(Double));
				DT.Columns.Add("VolMarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// There is no PeriodID column. The key is SolutionID, CaseID, ModelID, BlendID and
		/// StreamID, so a Value applies to a blend and stream for the whole case.
		/// </summary>
		static DataTable TablePrBlendTarget {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A lookup with a single Int16 key and a Description. It has no SolutionID, so one set of
		/// rows serves every solution. GetTable reaches it through a named constant rather than a
		/// literal.
		/// </summary>
		static DataTable TablePrBlendType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("BlendTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The seven key columns end with StreamID, so InteractionTypeID is a plain attribute. A
		/// stream can hold only one row per blend, quality, node and period, whatever its
		/// interaction type. InteractionTypeID is Int16, like the key of PrInteractionType.
		/// </summary>
		static DataTable TablePrBonusInteraction {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("InteractionTypeID", typeof(Int16));
				DataColumn[] keys = new DataColumn[7];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				keys[6] = DT.Columns[6];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// SequenceID is the last key column, so LPColumnName is free text that may repeat.
		/// Rows.Find needs SolutionID, CaseID, PeriodID, ModelID and SequenceID and cannot search
		/// by column name. LPColumnName takes the argument 128, Description 50.
		/// </summary>
		static DataTable TablePrBound {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("LPColumnName", 128));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Declares capacities per model without periods. ReportOrder and ReportFlag are both
		/// Int16, and only the first four columns are key, so Tag may repeat within a model.
		/// </summary>
		static DataTable TablePrCapacity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("CapacityID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add("ReportFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Five Int32 ids are followed by Activity, MinValue, MaxValue and MarginalValue.
		/// PrProcessCapacityLimit and PrPumpCapacityLimit repeat this layout and differ only in the
		/// name of the fifth id.
		/// </summary>
		static DataTable TablePrCapacityLimit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("CapacityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key columns are not contiguous: SolutionID, PimsCaseID, RangeCase and VariableName,
		/// skipping both description columns. Rows.Find must therefore receive values in key order,
		/// for example {1, 7, "High", "X"}, not in column order. RangeCase and VariableName are
		/// text, and a DataTable compares text keys case-insensitively unless CaseSensitive is set,
		/// so "High" and "HIGH" collide.
		/// </summary>
		static DataTable TablePrCapacityRange {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add(colString("SolutionDescription", 64));
				DT.Columns.Add("PimsCaseID", typeof(Int32));
				DT.Columns.Add(colString("PimsCaseDescription", 64));
				DT.Columns.Add(colString("RangeCase", 64));
				DT.Columns.Add(colString("VariableName", 32));
				DT.Columns.Add("VariableValue", typeof(Double));
				DT.Columns.Add("OBJFN", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				// Index 2 is PimsCaseID. The description columns at indices 1 and 3 stay out of
				// the key.
				keys[1] = DT.Columns[2];
				keys[2] = DT.Columns[4];
				keys[3] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Thirty-four columns keyed only on SolutionID and CaseID, so there is one row per case.
		/// NOTE01 to NOTE20 are twenty text columns with the argument 24 each. SolveTime and
		/// TotalTime are Int32, Passes and SolutionStatus Int16, and MODIFIES uses the argument 5.
		/// </summary>
		static DataTable TablePrCase {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add(colString("Description", 80));
				DT.Columns.Add("ObjectiveFunction", typeof(Double));
				DT.Columns.Add("SolutionStatus", typeof(Int16));
				DT.Columns.Add("Passes", typeof(Int16));
				DT.Columns.Add("PropOutofTolerance", typeof(Int32));
				DT.Columns.Add("DistrOutofTolerance", typeof(Int32));
				DT.Columns.Add("SolveTime", typeof(Int32));
				DT.Columns.Add("TotalTime", typeof(Int32));
				DT.Columns.Add(colString("Optimizer", 15));
				DT.Columns.Add(colString("OptimizerVersion", 15));
				DT.Columns.Add(colString("NOTE01", 24));
				DT.Columns.Add(colString("NOTE02", 24));
				DT.Columns.Add(colString("NOTE03", 24));
				DT.Columns.Add(colString("NOTE04", 24));
				DT.Columns.Add(colString("NOTE05", 24));
				DT.Columns.Add(colString("NOTE06", 24));
				DT.Columns.Add(colString("NOTE07", 24));
				DT.Columns.Add(colString("NOTE08", 24));
				DT.Columns.Add(colString("NOTE09", 24));
				DT.Columns.Add(colString("NOTE10", 24));
				DT.Columns.Add(colString("NOTE11", 24));
				DT.Columns.Add(colString("NOTE12", 24));
				DT.Columns.Add(colString("NOTE13", 24));
				DT.Columns.Add(colString("NOTE14", 24));
				DT.Columns.Add(colString("NOTE15", 24));
				DT.Columns.Add(colString("NOTE16", 24));
				DT.Columns.Add(colString("NOTE17", 24));
				DT.Columns.Add(colString("NOTE18", 24));
				DT.Columns.Add(colString("NOTE19", 24));
				DT.Columns.Add(colString("NOTE20", 24));
				DT.Columns.Add(colString("MODIFIES", 5));
				DT.Columns.Add("LimitedByMinMax", typeof(Int16));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same two-column key as PrCase, so there is at most one case-set row per case. SelFormula
		/// and SelModifiedFormula are text columns with the argument 8, and SetParentCase and
		/// Truncated are Int16.
		/// </summary>
		static DataTable TablePrCaseSet {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add(colString("Description", 80));
				DT.Columns.Add(colString("SelFormula", 8));
				DT.Columns.Add(colString("SelModifiedFormula", 8));
				DT.Columns.Add("SetParentCase", typeof(Int16));
				DT.Columns.Add("Truncated", typeof(Int16));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Column for column the same as PrBlendTarget, including its five-column key, so a row's
		/// ItemArray can be copied between the two tables unchanged.
		/// </summary>
		static DataTable TablePrCrdBlend {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A single-key lookup keyed by an Int16 DataTypeID. PrSettingType holds a DataTypeID
		/// column of the same name and type.
		/// </summary>
		static DataTable TablePrDataType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("DataTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The version number itself is the key, so each DatabaseVersion value may appear once.
		/// Being Int16, it cannot exceed 32767.
		/// </summary>
		static DataTable TablePrDBVersion {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("DatabaseVersion", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Scoped by solution only, with no CaseID, so a depot row is shared by every case of a
		/// solution. The key is SolutionID plus DepotID.
		/// </summary>
		static DataTable TablePrDepot {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("DepotID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The three-column key ends in DisplayID. That column has the same name and Int32 type as
		/// the DisplayID columns of PrAnalysisDisplayResult and PrDisplayResult.
		/// </summary>
		static DataTable TablePrDisplay {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("DisplayID", typeof(Int32));
				DT.Columns.Add(colString("Name", 50));
				DT.Columns.Add(colString("Description", 80));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// No primary key, so any number of rows may share VariableID and GroupID, Rows.Find is
		/// unavailable, and lookups need Select. The columns repeat those of PrParaResult with
		/// DisplayID and MarginalValue inserted, so the two tables differ in ordinal positions
		/// after Value.
		/// </summary>
		static DataTable TablePrDisplayResult {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("VariableID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DT.Columns.Add("DisplayID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("XprodID", typeof(Int32));
				DT.Columns.Add("XprodValue", typeof(Double));
				DT.Columns.Add("ParametricCaseID", typeof(Int32));
				return DT;
			}
		}

		/// <summary>
		/// EconomicSummaryTypeID is the fifth key column. It is Int16, the same type as the key of
		/// PrEconomicSummaryType, which gives each type one Activity per model per period.
		/// </summary>
		static DataTable TablePrEconomicSummary {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("EconomicSummaryTypeID", typeof(Int16));
				DT.Columns.Add("Activity", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A lookup with a single Int16 key, matched in GetTable through a named constant.
		/// </summary>
		static DataTable TablePrEconomicSummaryType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("EconomicSummaryTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// MessageID is text built with the argument 5, not a number, and it is outside the key.
		/// Messages are told apart by SequenceID, so the same MessageID can repeat within a model.
		/// </summary>
		static DataTable TablePrErrorMessage {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("MessageID", 5));
				DT.Columns.Add(colString("MessageText", 255));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Identical to PrCapacityRange and PrProductRange, including the non-contiguous key at
		/// column indices 0, 2, 4 and 5. Only the TableName set by GetTable tells the three apart.
		/// </summary>
		static DataTable TablePrFeedstockRange {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add(colString("SolutionDescription", 64));
				DT.Columns.Add("PimsCaseID", typeof(Int32));
				DT.Columns.Add(colString("PimsCaseDescription", 64));
				DT.Columns.Add(colString("RangeCase", 64));
				DT.Columns.Add(colString("VariableName", 32));
				DT.Columns.Add("VariableValue", typeof(Double));
				DT.Columns.Add("OBJFN", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[2];
				keys[2] = DT.Columns[4];
				keys[3] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceID within a model, with no PeriodID, so each fixed cost is one
		/// Description and Value for the whole case.
		/// </summary>
		static DataTable TablePrFixedCost {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A list of streams per model with no data columns. All four columns form the key, so
		/// listing a stream twice throws ConstraintException. PrHydrogenStream has the same layout.
		/// </summary>
		static DataTable TablePrGasStream {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// IndependentVar and DependentVar are text with the argument 128 and are not key columns.
		/// Entries are identified by SequenceID within period and model, so the same variable pair
		/// may appear under several SequenceIDs.
		/// </summary>
		static DataTable TablePrGeneralRecursion {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("IndependentVar", 128));
				DT.Columns.Add(colString("DependentVar", 128));
				DT.Columns.Add("CoefficientValue", typeof(Double));
				DT.Columns.Add("InitialValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key stops at StreamID, so each stream of a model maps to exactly one GlobalStreamID.
		/// A second row for the same stream is rejected even when its GlobalStreamID differs.
		/// </summary>
		static DataTable TablePrGlobalStreamLookup {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("GlobalStreamID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Only the two key columns, so a row carries nothing beyond a solution and case pair, and
		/// adding it twice throws. PrParametricAnalysis is built the same way.
		/// </summary>
		static DataTable TablePrGoalAnalysis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key is four columns in column order, two of them text. GoalCase and VariableName
		/// compare case-insensitively by default, so "Max" and "MAX" count as the same key. Unlike
		/// the range tables, there are no description columns.
		/// </summary>
		static DataTable TablePrGoalProgramming {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("PimsCaseID", typeof(Int32));
				DT.Columns.Add(colString("GoalCase", 64));
				DT.Columns.Add(colString("VariableName", 32));
				DT.Columns.Add("VariableValue", typeof(Double));
				DT.Columns.Add("OBJFN", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Groups are scoped by node. GroupNumber is an Int16 attribute outside the key, so two
		/// groups may share a GroupNumber as long as their GroupID differs.
		/// </summary>
		static DataTable TablePrGroup {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add(colString("ReportTag", 20));
				DT.Columns.Add(colString("DomainTag", 20));
				DT.Columns.Add("GroupNumber", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Four Int32 columns, all key. PrGroupDemandPlant, PrGroupPeriodSpanning,
		/// PrGroupPlantPeriodSpanning and PrGroupPlantSpanning use the identical layout, so only
		/// the TableName from GetTable distinguishes them.
		/// </summary>
		static DataTable TablePrGroupDemandMarket {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrGroupDemandMarket. A row holds nothing beyond the node and
		/// group it lists, and an exact repeat throws.
		/// </summary>
		static DataTable TablePrGroupDemandPlant {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The five-column key runs through GroupID and is followed by limits, a marginal value and
		/// a Target. There is no StreamID, so values are held per group rather than per stream.
		/// </summary>
		static DataTable TablePrGroupInventory {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("Target", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same key as PrGroupInventory, with volume and weight activities instead of limits. The
		/// two tables can be matched one to one on their five key columns.
		/// </summary>
		static DataTable TablePrGroupInventoryQuantity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("VolActivity", typeof(Double));
				DT.Columns.Add("WgtActivity", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// All nine columns are key, so a group may have many members and only an exact repeat is
		/// rejected. Group and member each carry their own node and period ids, and MarketID is
		/// part of the key too, so one member may appear once per market.
		/// </summary>
		static DataTable TablePrGroupMember {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("GroupNodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("GroupPeriodID", typeof(Int32));
				DT.Columns.Add("MemberNodeID", typeof(Int32));
				DT.Columns.Add("MemberID", typeof(Int32));
				DT.Columns.Add("MemberPeriodID", typeof(Int32));
				DT.Columns.Add("MarketID", typeof(Int32));
				DataColumn[] keys = new DataColumn[9];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				keys[6] = DT.Columns[6];
				keys[7] = DT.Columns[7];
				keys[8] = DT.Columns[8];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrGroupDemandMarket, listing node and group pairs per case.
		/// </summary>
		static DataTable TablePrGroupPeriodSpanning {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrGroupDemandMarket. Rows are accepted once per SolutionID,
		/// CaseID, NodeID and GroupID.
		/// </summary>
		static DataTable TablePrGroupPlantPeriodSpanning {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrGroupDemandMarket, with no data columns.
		/// </summary>
		static DataTable TablePrGroupPlantSpanning {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Per-period limits and a marginal value for a group at a node, keyed through GroupID.
		/// PrGroupUtilityPurchase and PrGroupUtilitySale use the same columns and key.
		/// </summary>
		static DataTable TablePrGroupPurchase {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Adds QualityID as a sixth key column to the group layout, giving one Value, MinValue,
		/// MaxValue and MarginalValue per quality per group per period.
		/// </summary>
		static DataTable TablePrGroupQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// No primary key is set, although the columns match PrGroupPurchase. Rows with the same
		/// ids are all kept, and Rows.Find throws MissingPrimaryKeyException on this table.
		/// </summary>
		static DataTable TablePrGroupSale {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				return DT;
			}
		}

		/// <summary>
		/// Keyed by GroupUnitID within a model. ReportTag uses the argument 26 here, where PrGroup
		/// and PrStream use 20.
		/// </summary>
		static DataTable TablePrGroupUnit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("GroupUnitID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add(colString("ReportTag", 26));
				DT.Columns.Add(colString("DomainTag", 20));
				DT.Columns.Add("GroupNumber", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The six-column key ends in CapacityID, and FeedFlag and ReportOrder are Int16
		/// attributes. PrUnitOperationCapacity has the same columns with UnitID in place of
		/// GroupUnitID.
		/// </summary>
		static DataTable TablePrGroupUnitCapacity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("GroupUnitID", typeof(Int32));
				DT.Columns.Add("CapacityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Like PrGroupUnitCapacity, but keyed on StreamID and with a MarginalValue between
		/// FeedFlag and ReportOrder. Ordinal positions after FeedFlag therefore differ from the
		/// capacity and utility tables.
		/// </summary>
		static DataTable TablePrGroupUnitMaterial {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("GroupUnitID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// All five columns are key. A unit may belong to several group units, and only a repeated
		/// group-unit and unit pair within the same model and case is rejected.
		/// </summary>
		static DataTable TablePrGroupUnitMember {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("GroupUnitID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrGroupUnitCapacity, with UtilityID as the last key column.
		/// </summary>
		static DataTable TablePrGroupUnitUtility {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("GroupUnitID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An all-key membership list of utilities per group and model, built like
		/// PrGroupUnitMember. An exact repeat throws ConstraintException.
		/// </summary>
		static DataTable TablePrGroupUtilityMember {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same columns and five-column key as PrGroupPurchase.
		/// </summary>
		static DataTable TablePrGroupUtilityPurchase {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed like PrGroupUtilityPurchase, whereas PrGroupSale, which has the same columns, sets
		/// no key.
		/// </summary>
		static DataTable TablePrGroupUtilitySale {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Lists qualities per model with every column in the key and no values. A repeat of
		/// SolutionID, CaseID, ModelID and QualityID throws.
		/// </summary>
		static DataTable TablePrHydrogenQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrGasStream.
		/// </summary>
		static DataTable TablePrHydrogenStream {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A single Int16 key. The InteractionTypeID column of PrBonusInteraction has the same name
		/// and type.
		/// </summary>
		static DataTable TablePrInteractionType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("InteractionTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Nineteen columns keyed by stream within node and period. Opening, Closing and Target sit
		/// beside their cost and price columns, all Double, and VWBasisID is Int16. Only the first
		/// five columns are key, so the fourteen value columns all live on one row per stream.
		/// </summary>
		static DataTable TablePrInventory {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Opening", typeof(Double));
				DT.Columns.Add("Closing", typeof(Double));
				DT.Columns.Add("Target", typeof(Double));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add("ActualOpeningCost", typeof(Double));
				DT.Columns.Add("OpeningCost", typeof(Double));
				DT.Columns.Add("ActualClosingPrice", typeof(Double));
				DT.Columns.Add("ClosingPrice", typeof(Double));
				DT.Columns.Add("HoldingCost", typeof(Double));
				DT.Columns.Add("PenaltyCost", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// KPIs are declared per node without a period. YellowValue and RedValue are Doubles with
		/// no ordering between them enforced here, and ReportTag takes the argument 128.
		/// </summary>
		static DataTable TablePrKpi {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("KpiID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("ReportTag", 128));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("YellowValue", typeof(Double));
				DT.Columns.Add("RedValue", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Shares the four-column key of PrKpi, so each KPI has at most one Anchor string per node.
		/// Tag and ReportTag have the same names and arguments as in PrKpi.
		/// </summary>
		static DataTable TablePrKpiAnchor {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("KpiID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("ReportTag", 128));
				DT.Columns.Add(colString("Anchor", 50));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Inserts PeriodID into the PrKpi key, giving one Value per KPI per node per period.
		/// </summary>
		static DataTable TablePrKpiValue {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("KpiID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The first nine columns are key, so a link is identified by its source and destination
		/// together with their unit types and the stream, and FromValue and ToValue are the only
		/// data. PrUtilityLink has the same layout with UtilityID in place of StreamID.
		/// </summary>
		static DataTable TablePrLink {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SourceID", typeof(Int32));
				DT.Columns.Add("SourceUnitTypeID", typeof(Int32));
				DT.Columns.Add("DestinationID", typeof(Int32));
				DT.Columns.Add("DestinationUnitTypeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("FromValue", typeof(Double));
				DT.Columns.Add("ToValue", typeof(Double));
				DataColumn[] keys = new DataColumn[9];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				keys[6] = DT.Columns[6];
				keys[7] = DT.Columns[7];
				keys[8] = DT.Columns[8];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// One LocalCost and one LocalPrice per stream, model and period. Either may be left
		/// DBNull, because only key columns reject nulls.
		/// </summary>
		static DataTable TablePrLocalCostPrice {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("LocalCost", typeof(Double));
				DT.Columns.Add("LocalPrice", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Markets are scoped by case, with no period or node, and DummyFlag is Int16. PrMode has
		/// the same layout with ModeID in place of MarketID.
		/// </summary>
		static DataTable TablePrMarket {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("MarketID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("DummyFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A per-stream balance per model and period. OutofBalanceFlag and VWBasisConverted are
		/// Int16 attributes outside the key. PrUtilityBalance repeats the layout with UtilityID.
		/// </summary>
		static DataTable TablePrMaterialBalance {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("Slack", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("OutofBalanceFlag", typeof(Int16));
				DT.Columns.Add("VWBasisConverted", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrMarket, keyed by ModeID. PrTransfer has a ModeID key column of the same
		/// name and type.
		/// </summary>
		static DataTable TablePrMode {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModeID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("DummyFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Models are scoped by solution only, keyed by SolutionID and ModelID with no CaseID, so
		/// one model row serves every case. ModelGUID uses the argument 36, and ModelName and
		/// HomeDirectory use 255.
		/// </summary>
		static DataTable TablePrModel {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add(colString("ModelName", 255));
				DT.Columns.Add(colString("HomeDirectory", 255));
				DT.Columns.Add("ModelTypeID", typeof(Int16));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 72));
				DT.Columns.Add(colString("ModelGUID", 36));
				DT.Columns.Add("ReportFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// A lookup keyed by an Int16 ModelTypeID, the type of the ModelTypeID column of PrModel.
		/// </summary>
		static DataTable TablePrModelType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("ModelTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceIDCol within a node. Col and Type are text, with the arguments 9 and 2,
		/// outside the key, and Lower and Upper are Doubles.
		/// </summary>
		static DataTable TablePrMpsBound {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SequenceIDCol", typeof(Int32));
				DT.Columns.Add(colString("Col", 9));
				DT.Columns.Add(colString("Type", 2));
				DT.Columns.Add("Lower", typeof(Double));
				DT.Columns.Add("Upper", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The five-column key pairs SequenceIDCol with SequenceIDRow, so each column and row pair
		/// within a node holds one Value. The text Col and Row names are not checked for
		/// uniqueness.
		/// </summary>
		static DataTable TablePrMpsCols {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SequenceIDCol", typeof(Int32));
				DT.Columns.Add("SequenceIDRow", typeof(Int32));
				DT.Columns.Add(colString("Col", 9));
				DT.Columns.Add(colString("Row", 9));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceIDRow within a node, with one Value per row. PrMpsRhs is built
		/// identically.
		/// </summary>
		static DataTable TablePrMpsRange {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SequenceIDRow", typeof(Int32));
				DT.Columns.Add(colString("Row", 9));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Identical columns and key to PrMpsRange.
		/// </summary>
		static DataTable TablePrMpsRhs {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SequenceIDRow", typeof(Int32));
				DT.Columns.Add(colString("Row", 9));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same key as PrMpsRange and PrMpsRhs, so rows in the three tables can be matched on
		/// SolutionID, CaseID, NodeID and SequenceIDRow. Type here takes the argument 1.
		/// </summary>
		static DataTable TablePrMpsRows {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SequenceIDRow", typeof(Int32));
				DT.Columns.Add(colString("Row", 9));
				DT.Columns.Add(colString("Type", 1));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// One ObjFn per SolveID within a node. The key allows any number of solves, each with a
		/// distinct SolveID.
		/// </summary>
		static DataTable TablePrMSSolutions {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SolveID", typeof(Int32));
				DT.Columns.Add("ObjFn", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SolutionID and NodeID only, with no CaseID, so node attributes hold across all
		/// cases of a solution. VWBasisID and DummyFlag are Int16.
		/// </summary>
		static DataTable TablePrNode {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("DummyFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// There is no PeriodID, so each quality of a stream at a node has a single opening Value
		/// per case.
		/// </summary>
		static DataTable TablePrOpenInventoryQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Only SolutionID and CaseID, both key, like PrGoalAnalysis.
		/// </summary>
		static DataTable TablePrParametricAnalysis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The four-column key ends in GroupID. ValueBegin, ValueDelta and ValueEnd are independent
		/// Doubles, and Type and XprodID are Int32 attributes.
		/// </summary>
		static DataTable TablePrParaObj {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("VariableID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add(colString("Name", 50));
				DT.Columns.Add(colString("Description", 80));
				DT.Columns.Add("ValueBegin", typeof(Double));
				DT.Columns.Add("ValueDelta", typeof(Double));
				DT.Columns.Add("ValueEnd", typeof(Double));
				DT.Columns.Add("Type", typeof(Int32));
				DT.Columns.Add("XprodID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// No primary key, so any number of rows may share VariableID and GroupID. Rows.Find is
		/// unavailable, and lookups need Select or a scan.
		/// </summary>
		static DataTable TablePrParaResult {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("VariableID", typeof(Int32));
				DT.Columns.Add("GroupID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("XprodID", typeof(Int32));
				DT.Columns.Add("XprodValue", typeof(Double));
				DT.Columns.Add("ParametricCaseID", typeof(Int32));
				return DT;
			}
		}

		/// <summary>
		/// No key, so several penalty rows of the same PenaltyTypeID may exist per model and
		/// period. Tag1 and Tag2 take the argument 128 here but 50 in PrPenaltyType.
		/// </summary>
		static DataTable TablePrPenalty {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("PenaltyTypeID", typeof(Int16));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add(colString("Tag1", 128));
				DT.Columns.Add(colString("Tag2", 128));
				return DT;
			}
		}

		/// <summary>
		/// A single Int16 key with a Description and two tags, the tags using the argument 50.
		/// </summary>
		static DataTable TablePrPenaltyType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("PenaltyTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add(colString("Tag1", 50));
				DT.Columns.Add(colString("Tag2", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Periods are keyed per case. StartDateTime and StopDateTime are DateTime columns with no
		/// ordering enforced, Days is a Double, and the three flags are Int16.
		/// </summary>
		static DataTable TablePrPeriod {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("Days", typeof(Double));
				DT.Columns.Add("StartDateTime", typeof(DateTime));
				DT.Columns.Add("StopDateTime", typeof(DateTime));
				DT.Columns.Add("PresentValueFactor", typeof(Double));
				DT.Columns.Add("RecurseFlag", typeof(Int16));
				DT.Columns.Add("MIPFlag", typeof(Int16));
				DT.Columns.Add("ReportFlag", typeof(Int16));
				DT.Columns.Add(colString("RWCasePeriod", 8));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// No key, so messages are kept with duplicates allowed. Pass is Int16 and MessageText
		/// takes the argument 64.
		/// </summary>
		static DataTable TablePrPimsMsg {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("Pass", typeof(Int16));
				DT.Columns.Add(colString("MessageText", 64));
				return DT;
			}
		}

		/// <summary>
		/// The key skips PeriodID and is SolutionID, CaseID, NodeID and SequenceID. Two rows that
		/// differ only in PeriodID collide, so the second add throws ConstraintException. Rows.Find
		/// takes those four values in that order.
		/// </summary>
		static DataTable TablePrPrimalColumn {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("ColumnName", 128));
				DT.Columns.Add(colString("Status", 2));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("Cost", typeof(Double));
				DT.Columns.Add("LoBound", typeof(Double));
				DT.Columns.Add("HiBound", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				// Index 3 is NodeID; PeriodID, at index 2, is not part of the key.
				keys[2] = DT.Columns[3];
				keys[3] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same non-contiguous key as PrPrimalColumn (indices 0, 1, 3 and 4), so PeriodID again
		/// stays out of it. Slack and the LoRHS and HiRHS pair replace Cost and the bounds, and an
		/// Int16 VWBasisConverted follows.
		/// </summary>
		static DataTable TablePrPrimalRow {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("RowName", 128));
				DT.Columns.Add(colString("Status", 2));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("Slack", typeof(Double));
				DT.Columns.Add("LoRHS", typeof(Double));
				DT.Columns.Add("HiRHS", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("VWBasisConverted", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[3];
				keys[3] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Like PrCapacity, with an Int32 QualityID attribute added at the end, outside the key.
		/// </summary>
		static DataTable TablePrProcessCapacity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("ProcessCapacityID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add("ReportFlag", typeof(Int16));
				DT.Columns.Add("QualityID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Adds PeriodID to the key of PrProcessCapacity. Its layout matches PrCapacityLimit.
		/// </summary>
		static DataTable TablePrProcessCapacityLimit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("ProcessCapacityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrCapacityRange and PrFeedstockRange. The key is SolutionID, PimsCaseID,
		/// RangeCase and VariableName from indices 0, 2, 4 and 5, in that order for Rows.Find.
		/// </summary>
		static DataTable TablePrProductRange {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add(colString("SolutionDescription", 64));
				DT.Columns.Add("PimsCaseID", typeof(Int32));
				DT.Columns.Add(colString("PimsCaseDescription", 64));
				DT.Columns.Add(colString("RangeCase", 64));
				DT.Columns.Add(colString("VariableName", 32));
				DT.Columns.Add("VariableValue", typeof(Double));
				DT.Columns.Add("OBJFN", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[2];
				keys[2] = DT.Columns[4];
				keys[3] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The six-column key runs through PRowID. PRowTypeID and NumberofDecimals are Int16
		/// attributes, and PRowText and Tag are text with the argument 50.
		/// </summary>
		static DataTable TablePrPRow {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("PRowID", typeof(Int32));
				DT.Columns.Add("PRowTypeID", typeof(Int16));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("NumberofDecimals", typeof(Int16));
				DT.Columns.Add(colString("PRowText", 50));
				DT.Columns.Add(colString("Tag", 50));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key matching the type of the PRowTypeID column in PrPRow. GetTable reaches it
		/// through a named constant.
		/// </summary>
		static DataTable TablePrPRowType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("PRowTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by StreamID rather than by a capacity id, so limits apply per stream per model and
		/// period.
		/// </summary>
		static DataTable TablePrPumpCapacityLimit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by stream within node and period. Cost, the limits and MarginalValue are Doubles,
		/// ReportGroup and ReportOrder are Int16, and Description comes last.
		/// </summary>
		static DataTable TablePrPurchase {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("Cost", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("ReportGroup", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Qualities per model, with LowerLimit and UpperLimit as Doubles. ReportTag and DomainTag
		/// take the argument 20, and VWBasisID is Int16 outside the key.
		/// </summary>
		static DataTable TablePrQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("LowerLimit", typeof(Double));
				DT.Columns.Add("UpperLimit", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add(colString("ReportTag", 20));
				DT.Columns.Add(colString("DomainTag", 20));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key. PrBlendQuality and PrStreamQuality hold OriginID columns of the same name
		/// and type.
		/// </summary>
		static DataTable TablePrQualityOrigin {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("OriginID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// RangeTypeID is not in the key, so each case holds one row carrying a single Int16
		/// RangeTypeID.
		/// </summary>
		static DataTable TablePrRangeAnalysis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("RangeTypeID", typeof(Int16));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceID within a case, with no node or period. Name is text with the
		/// argument 110, outside the key, and seven Double columns follow it.
		/// </summary>
		static DataTable TablePrRangeCost {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("Name", 110));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("Cost", typeof(Double));
				DT.Columns.Add("LoBound", typeof(Double));
				DT.Columns.Add("HiBound", typeof(Double));
				DT.Columns.Add("DJ", typeof(Double));
				DT.Columns.Add("LoCost", typeof(Double));
				DT.Columns.Add("HiCost", typeof(Double));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same key as PrRangeCost, but with six Doubles after Name instead of seven, so the two
		/// tables do not line up by position after Activity.
		/// </summary>
		static DataTable TablePrRangeRHS {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("Name", 110));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("LoRHS", typeof(Double));
				DT.Columns.Add("HiRHS", typeof(Double));
				DT.Columns.Add("Pi", typeof(Double));
				DT.Columns.Add("LoRange", typeof(Double));
				DT.Columns.Add("HiRange", typeof(Double));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key. The RangeTypeID column of PrRangeAnalysis has the same name and type.
		/// </summary>
		static DataTable TablePrRangeType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RangeTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// DateTime is not part of the key, so each stream of a model has a single row per case. A
		/// second row for the same stream throws even at another DateTime. PrShip has the same key.
		/// </summary>
		static DataTable TablePrReceive {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("DateTime", typeof(DateTime));
				DT.Columns.Add("Amount", typeof(Double));
				DT.Columns.Add("Rate", typeof(Double));
				DT.Columns.Add("Cost", typeof(Double));
				DT.Columns.Add("CrudeMixFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// One row per SequenceID within a case, with no model. LPIterations is Int16 here and so
		/// holds values up to 32767.
		/// </summary>
		static DataTable TablePrRecursionLog {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add("ObjectiveFunction", typeof(Double));
				DT.Columns.Add("SolutionStatus", typeof(Int16));
				DT.Columns.Add("RecursionTypeID", typeof(Int16));
				DT.Columns.Add("LPIterations", typeof(Int16));
				DT.Columns.Add("PropOutofTolerance", typeof(Int32));
				DT.Columns.Add("DistrOutofTolerance", typeof(Int32));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Puts ModelID into the key ahead of SequenceID, giving per-model tolerance counts for
		/// each SequenceID of a case.
		/// </summary>
		static DataTable TablePrRecursionLogModel {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add("PropOutofTolerance", typeof(Int32));
				DT.Columns.Add("DistrOutofTolerance", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key. The RecursionTypeID column of PrRecursionLog has the same name and type.
		/// </summary>
		static DataTable TablePrRecursionType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RecursionTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Rows are identified by SequenceID within model and period. Description and ReportOrder
		/// are attributes, so ReportOrder values are not forced to be unique.
		/// </summary>
		static DataTable TablePrReportRow {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key with a Description. The RFG lookup tables share this two-column shape, and
		/// GetTable matches them through named constants.
		/// </summary>
		static DataTable TablePrRFGArea {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RFGAreaID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// PeriodID comes last in column order but is the fifth key column, taken from index 9, so
		/// Rows.Find expects SolutionID, CaseID, NodeID, BlendID, PeriodID. PeriodID is Int16 in
		/// this table, and the four RFG ids plus RFGBlendTypeID are Int16 attributes outside the
		/// key.
		/// </summary>
		static DataTable TablePrRFGBlend {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("RFGBlendTypeID", typeof(Int16));
				DT.Columns.Add("RFGAreaID", typeof(Int16));
				DT.Columns.Add("RFGPhaseID", typeof(Int16));
				DT.Columns.Add("RFGSeasonID", typeof(Int16));
				DT.Columns.Add("RFGEquationID", typeof(Int16));
				DT.Columns.Add("PeriodID", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				// Index 9 is PeriodID; the five Int16 columns at indices 4 to 8 stay out of the
				// key.
				keys[4] = DT.Columns[9];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key matching the type of the RFGBlendTypeID column of PrRFGBlend.
		/// </summary>
		static DataTable TablePrRFGBlendType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RFGBlendTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key matching the type of the RFGEquationID column of PrRFGBlend.
		/// </summary>
		static DataTable TablePrRFGEquation {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RFGEquationID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key matching the type of the RFGPhaseID column of PrRFGBlend.
		/// </summary>
		static DataTable TablePrRFGPhase {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RFGPhaseID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key column is named RFGQualityID and is Int32, whereas the other RFG lookups use
		/// Int16 keys.
		/// </summary>
		static DataTable TablePrRFGQualityType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RFGQualityID", typeof(Int32));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key matching the type of the RFGSeasonID column of PrRFGBlend.
		/// </summary>
		static DataTable TablePrRFGSeason {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("RFGSeasonID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// All four columns are key, so the table lists blends per node, like PrBlend without its
		/// type and order columns.
		/// </summary>
		static DataTable TablePrRWBlend {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout and five-column key as PrBlendQuantity.
		/// </summary>
		static DataTable TablePrRWBlendQuantity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("VolActivity", typeof(Double));
				DT.Columns.Add("WgtActivity", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout and six-column key as PrBlendRecipe.
		/// </summary>
		static DataTable TablePrRWBlendRecipe {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("VolActivity", typeof(Double));
				DT.Columns.Add("WgtActivity", typeof(Double));
				DT.Columns.Add("VolMarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Matches PrStream up to DummyFlag, then has a Double UOM where PrStream has
		/// LiquidConversion and two more report orders.
		/// </summary>
		static DataTable TablePrRWStream {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add(colString("ReportTag", 20));
				DT.Columns.Add(colString("DomainTag", 20));
				DT.Columns.Add("DummyFlag", typeof(Int16));
				DT.Columns.Add("UOM", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrUtility, with UnitID as the fourth key column.
		/// </summary>
		static DataTable TablePrRWUnit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The six-column key ends in CapacityID. Unlike PrUnitOperationCapacity, there is no
		/// ReportOrder column.
		/// </summary>
		static DataTable TablePrRWUnitCapacity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("CapacityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Like PrRWUnitCapacity, with StreamID as the last key column.
		/// </summary>
		static DataTable TablePrRWUnitMaterial {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Like PrRWUnitCapacity, with UtilityID as the last key column.
		/// </summary>
		static DataTable TablePrRWUnitUtility {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout and key as PrVTW.
		/// </summary>
		static DataTable TablePrRWVTW {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key adds MarketID, taken from index 12, after the stream. One stream at a node may
		/// therefore carry a separate sale row per market in each period. Rows.Find takes
		/// SolutionID, CaseID, PeriodID, NodeID, StreamID, MarketID.
		/// </summary>
		static DataTable TablePrSale {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("Price", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("ReportGroup", typeof(Int16));
				DT.Columns.Add("MarketID", typeof(Int32));
				DT.Columns.Add("VPRICE", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				// Index 12 is MarketID; the value columns at indices 5 to 11 stay outside the key.
				keys[5] = DT.Columns[12];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// One row per case. TempTypeID is Int16, the type of the TempTypeID column of
		/// PrScdTempType, and ModelName takes the argument 255.
		/// </summary>
		static DataTable TablePrScd {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add(colString("CaseDescription", 80));
				DT.Columns.Add(colString("ModelName", 255));
				DT.Columns.Add("TempTypeID", typeof(Int16));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceID within a unit. Tag is outside the key, and TestValue, CalcValue and
		/// AstmTest are independent Doubles.
		/// </summary>
		static DataTable TablePrScdCharge {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add("TestValue", typeof(Double));
				DT.Columns.Add("CalcValue", typeof(Double));
				DT.Columns.Add("AstmTest", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Cuts are keyed per unit by CutID. SITOP, SIBTM and ECPINT are plain Double attributes,
		/// and ReportTag takes the argument 128.
		/// </summary>
		static DataTable TablePrScdCut {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("CutID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("ReportTag", 128));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("SITOP", typeof(Double));
				DT.Columns.Add("SIBTM", typeof(Double));
				DT.Columns.Add("ECPINT", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Adds QualityID to the cut key, giving one Activity with MinValue and MaxValue per
		/// quality per cut.
		/// </summary>
		static DataTable TablePrScdCutControl {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("CutID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same key as PrScdCutControl, holding TestValue and CalcValue instead of an activity and
		/// limits.
		/// </summary>
		static DataTable TablePrScdCutQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("CutID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("TestValue", typeof(Double));
				DT.Columns.Add("CalcValue", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceID within a cut, with Tbp and Estimated as Doubles.
		/// </summary>
		static DataTable TablePrScdCutTbp {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("CutID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add("Tbp", typeof(Double));
				DT.Columns.Add("Estimated", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Qualities are keyed per case, not per unit. IsTemperature, Temperature and IsEfficiency
		/// are Int16, so Temperature holds whole numbers only.
		/// </summary>
		static DataTable TablePrScdQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("ReportTag", 128));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("IsTemperature", typeof(Int16));
				DT.Columns.Add("Temperature", typeof(Int16));
				DT.Columns.Add("IsEfficiency", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add("AstmTest", typeof(Double));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Unlike the other lookups, this table sets no primary key, so TempTypeID values may
		/// repeat and Rows.Find throws. The second column is a Tag, not a Description.
		/// </summary>
		static DataTable TablePrScdTempType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("TempTypeID", typeof(Int16));
				DT.Columns.Add(colString("Tag", 20));
				return DT;
			}
		}

		/// <summary>
		/// Units are keyed per case by UnitID, with no model. Tag and Description are outside the
		/// key.
		/// </summary>
		static DataTable TablePrScdUnit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceID within a unit. Reconstituted is the extra Double beside the two that
		/// PrScdCutTbp also has.
		/// </summary>
		static DataTable TablePrScdUnitTbp {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add("Tbp", typeof(Double));
				DT.Columns.Add("Estimated", typeof(Double));
				DT.Columns.Add("Reconstituted", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// One row per SettingTypeID within model and case. TextValue, IntegerValue, DoubleValue
		/// and DateValue sit side by side and all accept DBNull, so a row can fill any subset of
		/// them.
		/// </summary>
		static DataTable TablePrSetting {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SettingTypeID", typeof(Int32));
				DT.Columns.Add(colString("TextValue", 255));
				DT.Columns.Add("IntegerValue", typeof(Int32));
				DT.Columns.Add("DoubleValue", typeof(Double));
				DT.Columns.Add("DateValue", typeof(DateTime));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The same value columns as PrSetting, keyed by SettingTypeID alone, so there is one
		/// default per setting type regardless of solution.
		/// </summary>
		static DataTable TablePrSettingDefault {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SettingTypeID", typeof(Int32));
				DT.Columns.Add(colString("TextValue", 255));
				DT.Columns.Add("IntegerValue", typeof(Int32));
				DT.Columns.Add("DoubleValue", typeof(Double));
				DT.Columns.Add("DateValue", typeof(DateTime));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyword uses the argument 50 and is outside the key, so two setting types may share a
		/// keyword. DataTypeID is Int16, like the key of PrDataType.
		/// </summary>
		static DataTable TablePrSettingType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SettingTypeID", typeof(Int32));
				DT.Columns.Add(colString("Keyword", 50));
				DT.Columns.Add("DataTypeID", typeof(Int16));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same key as PrReceive. Price and a text Line replace Cost and CrudeMixFlag.
		/// </summary>
		static DataTable TablePrShip {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("DateTime", typeof(DateTime));
				DT.Columns.Add("Amount", typeof(Double));
				DT.Columns.Add("Rate", typeof(Double));
				DT.Columns.Add("Price", typeof(Double));
				DT.Columns.Add(colString("Line", 20));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key is SolutionID alone. SystemVersion takes the argument 20, CompanyName 50, and
		/// UserName and MachineName 255.
		/// </summary>
		static DataTable TablePrSolution {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add(colString("SystemVersion", 20));
				DT.Columns.Add("DateTime", typeof(DateTime));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add(colString("CompanyName", 50));
				DT.Columns.Add(colString("UserName", 255));
				DT.Columns.Add(colString("MachineName", 255));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed per case like PrScd. Description and CaseDescription take the argument 80 and
		/// ModelName 255.
		/// </summary>
		static DataTable TablePrSolutionAnalysis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add(colString("Description", 80));
				DT.Columns.Add(colString("CaseDescription", 80));
				DT.Columns.Add(colString("ModelName", 255));
				DataColumn[] keys = new DataColumn[2];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key column is StatusID, an Int16, the same type as the SolutionStatus columns of
		/// PrCase and PrRecursionLog.
		/// </summary>
		static DataTable TablePrSolutionStatus {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("StatusID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// No key, so the same TableName may be listed several times for a model. Workbook and
		/// Sheet take the argument 254, and Enabled is Int16.
		/// </summary>
		static DataTable TablePrSpreadsheetTables {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add(colString("TableName", 8));
				DT.Columns.Add(colString("Workbook", 254));
				DT.Columns.Add(colString("Sheet", 254));
				DT.Columns.Add("Enabled", typeof(Int16));
				return DT;
			}
		}

		/// <summary>
		/// No key, so rows with the same SolutionID, CaseID and RecursionPass are all kept.
		/// LPIterations is Int32 here.
		/// </summary>
		static DataTable TablePRStCaseInfo {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("RecursionPass", typeof(Int32));
				DT.Columns.Add("MipState", typeof(Int16));
				DT.Columns.Add("LPIterations", typeof(Int32));
				DT.Columns.Add("PropOutofTolerance", typeof(Int32));
				DT.Columns.Add("DistrOutofTolerance", typeof(Int32));
				DT.Columns.Add("Status", typeof(Int32));
				DT.Columns.Add("ObjectiveFunction", typeof(Double));
				return DT;
			}
		}

		/// <summary>
		/// No key. Period and the model, pool and destination columns are text with the argument 32
		/// rather than numeric ids, so rows are matched by name.
		/// </summary>
		static DataTable TablePRStDistribution {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add(colString("Period", 32));
				DT.Columns.Add("RecursionPass", typeof(Int32));
				DT.Columns.Add(colString("SourceModel", 32));
				DT.Columns.Add(colString("RecursedPool", 32));
				DT.Columns.Add(colString("DestModel", 32));
				DT.Columns.Add(colString("DistDest", 32));
				DT.Columns.Add("MipState", typeof(Int16));
				DT.Columns.Add("PreDistValue", typeof(Double));
				DT.Columns.Add("DistValue", typeof(Double));
				return DT;
			}
		}

		/// <summary>
		/// Two text columns with no key and no SolutionID, so descriptions form a flat list in
		/// which a Model name may repeat. PRStPeriodDesc has the same shape.
		/// </summary>
		static DataTable TablePRStModelDesc {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("Model", 32));
				DT.Columns.Add(colString("Description", 64));
				return DT;
			}
		}

		/// <summary>
		/// Same two-column shape as PRStModelDesc, with Period in place of Model.
		/// </summary>
		static DataTable TablePRStPeriodDesc {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add(colString("Period", 32));
				DT.Columns.Add(colString("Description", 64));
				return DT;
			}
		}

		/// <summary>
		/// Fourteen columns with no key. Period, Model, RecursedPool and RecursedQuality are text
		/// names, and RecursedValue and PreRecursedValue lead the six Double columns that follow
		/// them.
		/// </summary>
		static DataTable TablePRStQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add(colString("Period", 32));
				DT.Columns.Add(colString("Model", 32));
				DT.Columns.Add("RecursionPass", typeof(Int32));
				DT.Columns.Add("MipState", typeof(Int16));
				DT.Columns.Add(colString("RecursedPool", 32));
				DT.Columns.Add(colString("RecursedQuality", 32));
				DT.Columns.Add("RecursedValue", typeof(Double));
				DT.Columns.Add("PreRecursedValue", typeof(Double));
				DT.Columns.Add("EVActivity", typeof(Double));
				DT.Columns.Add("EVMin", typeof(Double));
				DT.Columns.Add("EVMax", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				return DT;
			}
		}

		/// <summary>
		/// Streams per node with three report-order columns, all Int16. Only the first four columns
		/// are key, so Tag and ReportTag may repeat.
		/// </summary>
		static DataTable TablePrStream {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add(colString("ReportTag", 20));
				DT.Columns.Add(colString("DomainTag", 20));
				DT.Columns.Add("DummyFlag", typeof(Int16));
				DT.Columns.Add("LiquidConversion", typeof(Double));
				DT.Columns.Add("GlobalReportOrder", typeof(Int16));
				DT.Columns.Add("UserDefinedReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The six-column key runs through QualityID. Value and InitialValue are Doubles, and
		/// OriginID is Int16.
		/// </summary>
		static DataTable TablePrStreamQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DT.Columns.Add("InitialValue", typeof(Double));
				DT.Columns.Add("OriginID", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The seven key columns end in UtilityID, so a quality of a blend gets one Value and one
		/// InitialValue per utility per node and period.
		/// </summary>
		static DataTable TablePrSusceptibility {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("BlendID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DT.Columns.Add("InitialValue", typeof(Double));
				DataColumn[] keys = new DataColumn[7];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				keys[6] = DT.Columns[6];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// All four columns are key, two of them text, and the case column is named Case, not
		/// CaseID. Text keys compare case-insensitively by default, so "ab" and "AB" under the same
		/// ExtendedTag collide. The other five tag-mapping tables repeat this exact layout.
		/// </summary>
		static DataTable TablePrTagMappingMarkets {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("Case", typeof(Int32));
				DT.Columns.Add(colString("ShortTag", 3));
				DT.Columns.Add(colString("ExtendedTag", 20));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrTagMappingMarkets.
		/// </summary>
		static DataTable TablePrTagMappingMaterials {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("Case", typeof(Int32));
				DT.Columns.Add(colString("ShortTag", 3));
				DT.Columns.Add(colString("ExtendedTag", 20));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrTagMappingMarkets, including the column named Case.
		/// </summary>
		static DataTable TablePrTagMappingModes {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("Case", typeof(Int32));
				DT.Columns.Add(colString("ShortTag", 3));
				DT.Columns.Add(colString("ExtendedTag", 20));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrTagMappingMarkets, with ShortTag at 3 and ExtendedTag at 20.
		/// </summary>
		static DataTable TablePrTagMappingPeriods {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("Case", typeof(Int32));
				DT.Columns.Add(colString("ShortTag", 3));
				DT.Columns.Add(colString("ExtendedTag", 20));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrTagMappingMarkets.
		/// </summary>
		static DataTable TablePrTagMappingPlants {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("Case", typeof(Int32));
				DT.Columns.Add(colString("ShortTag", 3));
				DT.Columns.Add(colString("ExtendedTag", 20));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same all-key layout as PrTagMappingMarkets; an exact repeat throws ConstraintException.
		/// </summary>
		static DataTable TablePrTagMappingSubmodels {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("Case", typeof(Int32));
				DT.Columns.Add(colString("ShortTag", 3));
				DT.Columns.Add(colString("ExtendedTag", 20));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by SequenceID within a case. BasisName takes the argument 110, and Cost is the
		/// only value.
		/// </summary>
		static DataTable TablePrTrancolBasis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add(colString("BasisName", 110));
				DT.Columns.Add("Cost", typeof(Double));
				DataColumn[] keys = new DataColumn[3];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Adds ColumnID to the PrTrancolBasis key, so each SequenceID may have many rows, one per
		/// ColumnID.
		/// </summary>
		static DataTable TablePrTrancolNonBasis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("SequenceID", typeof(Int32));
				DT.Columns.Add("ColumnID", typeof(Int32));
				DT.Columns.Add(colString("NonBasisName", 110));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The first ten columns are key, covering both node and stream ends and the ModeID, which
		/// gives one row per route per mode per period. The six columns after ModeID are all
		/// outside the key.
		/// </summary>
		static DataTable TablePrTransfer {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("NodeFrom", typeof(Int32));
				DT.Columns.Add("FromStreamID", typeof(Int32));
				DT.Columns.Add("NodeTo", typeof(Int32));
				DT.Columns.Add("ToStreamID", typeof(Int32));
				DT.Columns.Add("ModeID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("Cost", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DataColumn[] keys = new DataColumn[10];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				keys[6] = DT.Columns[6];
				keys[7] = DT.Columns[7];
				keys[8] = DT.Columns[8];
				keys[9] = DT.Columns[9];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Units per model, with five Int16 flag and order columns outside the key.
		/// </summary>
		static DataTable TablePrUnit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DT.Columns.Add("ReportFlag", typeof(Int16));
				DT.Columns.Add("MarginalFlag", typeof(Int16));
				DT.Columns.Add("SpecialUnitFlag", typeof(Int16));
				DT.Columns.Add("CrudeUnitFlag", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// All six columns are key, including VWBasisID and UOMTypeID, so a stream may carry
		/// several rows that differ in either id.
		/// </summary>
		static DataTable TablePrUnitofMeasure {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("UOMTypeID", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrGroupUnitCapacity, with UnitID in the key in place of GroupUnitID.
		/// </summary>
		static DataTable TablePrUnitOperationCapacity {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("CapacityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrGroupUnitMaterial, with UnitID in the key. MarginalValue sits between
		/// FeedFlag and ReportOrder.
		/// </summary>
		static DataTable TablePrUnitOperationMaterial {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrUnitOperationCapacity, with UtilityID as the last key column.
		/// </summary>
		static DataTable TablePrUnitOperationUtility {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("FeedFlag", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// All columns except ReportOrder are key, so the same unit and ProcessCapacityID pair
		/// cannot be listed twice per model.
		/// </summary>
		static DataTable TablePrUnitProcessLimit {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("ProcessCapacityID", typeof(Int32));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by QualityID per unit. QualityFlag is Int16 and MultiplierValue is a Double.
		/// </summary>
		static DataTable TablePrUnitQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UnitID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("QualityFlag", typeof(Int16));
				DT.Columns.Add("MultiplierValue", typeof(Double));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key with a Description, reached in GetTable through a named constant.
		/// </summary>
		static DataTable TablePrUnitType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("UnitTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Unlike the other type lookups, this one is scoped by solution, case and model, with
		/// UOMTypeID as the fourth key column and STDCONV as a Double.
		/// </summary>
		static DataTable TablePrUOMType {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UOMTypeID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("STDCONV", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The six-column key pairs FromStreamID with ToStreamID within node and period, with one
		/// Value per pair.
		/// </summary>
		static DataTable TablePrUpdatedPDist {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("FromStreamID", typeof(Int32));
				DT.Columns.Add("ToStreamID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[6];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key is SolutionID, CaseID, NodeID and UpdatedQualityID, from indices 0, 1, 3 and 6.
		/// PeriodID, StreamID and QualityID are outside it, so two rows that differ only in those
		/// collide. Rows.Find takes the four key values in that order.
		/// </summary>
		static DataTable TablePrUpdatedPGuess {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add("UpdatedQualityID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[3];
				// Index 6 is UpdatedQualityID.
				keys[3] = DT.Columns[6];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// The key runs through QualityID. ColumnName is text with the argument 128, outside the
		/// key, so one quality at a node and period holds one row.
		/// </summary>
		static DataTable TablePrUpdatedQuality {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("QualityID", typeof(Int32));
				DT.Columns.Add(colString("ColumnName", 128));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Utilities per model. Tag and Description are outside the key, so they may repeat.
		/// </summary>
		static DataTable TablePrUtility {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add(colString("Tag", 20));
				DT.Columns.Add(colString("Description", 50));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[4];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrMaterialBalance, with UtilityID as the fifth key column.
		/// </summary>
		static DataTable TablePrUtilityBalance {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("Slack", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add("OutofBalanceFlag", typeof(Int16));
				DT.Columns.Add("VWBasisConverted", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same layout as PrLink, with UtilityID as the ninth key column.
		/// </summary>
		static DataTable TablePrUtilityLink {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("ModelID", typeof(Int32));
				DT.Columns.Add("SourceID", typeof(Int32));
				DT.Columns.Add("SourceUnitTypeID", typeof(Int32));
				DT.Columns.Add("DestinationID", typeof(Int32));
				DT.Columns.Add("DestinationUnitTypeID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("FromValue", typeof(Double));
				DT.Columns.Add("ToValue", typeof(Double));
				DataColumn[] keys = new DataColumn[9];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				keys[5] = DT.Columns[5];
				keys[6] = DT.Columns[6];
				keys[7] = DT.Columns[7];
				keys[8] = DT.Columns[8];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Keyed by utility within node and period, with ShadowPrice between Cost and the limits.
		/// </summary>
		static DataTable TablePrUtilityPurchase {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("Cost", typeof(Double));
				DT.Columns.Add("ShadowPrice", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("ReportGroup", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// Same key as PrUtilityPurchase, with Price in place of Cost and no ShadowPrice, so
		/// positions differ after Activity.
		/// </summary>
		static DataTable TablePrUtilitySale {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("UtilityID", typeof(Int32));
				DT.Columns.Add("Activity", typeof(Double));
				DT.Columns.Add("Price", typeof(Double));
				DT.Columns.Add("MinValue", typeof(Double));
				DT.Columns.Add("MaxValue", typeof(Double));
				DT.Columns.Add("MarginalValue", typeof(Double));
				DT.Columns.Add("ReportGroup", typeof(Int16));
				DT.Columns.Add("ReportOrder", typeof(Int16));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// One Value per stream at a node per period, keyed by the first five columns.
		/// </summary>
		static DataTable TablePrVTW {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("SolutionID", typeof(Int32));
				DT.Columns.Add("CaseID", typeof(Int32));
				DT.Columns.Add("PeriodID", typeof(Int32));
				DT.Columns.Add("NodeID", typeof(Int32));
				DT.Columns.Add("StreamID", typeof(Int32));
				DT.Columns.Add("Value", typeof(Double));
				DataColumn[] keys = new DataColumn[5];
				keys[0] = DT.Columns[0];
				keys[1] = DT.Columns[1];
				keys[2] = DT.Columns[2];
				keys[3] = DT.Columns[3];
				keys[4] = DT.Columns[4];
				DT.PrimaryKey = keys;
				return DT;
			}
		}

		/// <summary>
		/// An Int16 key. The VWBasisID columns of PrNode, PrInventory and several other tables have
		/// the same name and type.
		/// </summary>
		static DataTable TablePrVWBasis {
			get {
				DataTable DT = new DataTable();
				DT.Columns.Add("VWBasisID", typeof(Int16));
				DT.Columns.Add(colString("Description", 50));
				DataColumn[] keys = new DataColumn[1];
				keys[0] = DT.Columns[0];
				DT.PrimaryKey = keys;
				return DT;
			}
		}
	}
}
