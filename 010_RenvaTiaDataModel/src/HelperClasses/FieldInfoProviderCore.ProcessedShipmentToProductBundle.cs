using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Creates the FieldInfoObjects for the ProcessedShipmentEntity instances</summary>
		private void InitProcessedShipmentEntityInfos()
		{
			int numberOfFieldsInEntity = 12;
			AddFieldIndexEnumForElementName(typeof(ProcessedShipmentFieldIndex), NullEntity.GetNameFromLiteral("A_a@<", numberOfFieldsInEntity));
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|\"D`|h\\i`|",numberOfFieldsInEntity), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("}{Telpft", numberOfFieldsInEntity), typeof(RenvaTia.Shipping.ShipmentTypeCode), false, false, true, false, 1, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("}`LifIhlmtlpk",numberOfFieldsInEntity), typeof(System.DateTime), false, false, true, false, 2, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("~j_kFomut`M{`yifyT``" + "uaopAdhj", numberOfFieldsInEntity), typeof(System.Boolean), false, false, true, false, 3, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|I`~xasuvNygrXpat", numberOfFieldsInEntity), typeof(System.Int32), false, false, true, false, 4, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|jDvhfpeT`IifLmphj",numberOfFieldsInEntity), typeof(Nullable<System.DateTime>), false, false, true, true, 5, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("`grMkmsyh|\"HgcaNj",numberOfFieldsInEntity), typeof(Nullable<System.Int64>), false, true, true, true, 6, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|tIkvMfkpI`~xaskf", numberOfFieldsInEntity), typeof(Nullable<System.Int64>), false, true, true, true, 7, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("rspaLkzuo}omipfomutp",numberOfFieldsInEntity), typeof(System.Boolean), false, false, true, false, 8, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("r~qIhlmtlpkDfk", numberOfFieldsInEntity), typeof(Nullable<System.DateTime>), false, false, true, true, 9, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("wje`KQhf_djsoFk", numberOfFieldsInEntity), typeof(Nullable<System.Int64>), false, true, true, true, 10, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("wjeSeLmnic_fwifdDeperCpekoarNlzt",numberOfFieldsInEntity), typeof(Nullable<System.Int64>), false, true, true, true, 11, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("~oG{fIfsq", numberOfFieldsInEntity), typeof(System.Double), false, false, true, false, 12, 0, 9, 29);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("Teudsk", numberOfFieldsInEntity), typeof(System.String), false, false, true, false, 13, 50, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("w_SviqljXpat", numberOfFieldsInEntity), typeof(System.Decimal), false, false, true, false, 14, 0, 4, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("}tL^Tnwurmpuvo_L^Tbj", numberOfFieldsInEntity), typeof(System.Int32), false, false, true, false, 15, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("~Re`usqaM`lhtqSuretSjtr", numberOfFieldsInEntity), typeof(System.Int32), false, false, true, false, 16, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("rEerqld]SuretSjtr", numberOfFieldsInEntity), typeof(System.Int32), false, false, true, false, 17, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("~fORlfJ`jvfGmiV_P`jvfGojo", numberOfFieldsInEntity), typeof(System.Int32), false, false, true, false, 18, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("tR\\EMBulmskLiipkfptntgBvntrC}fnws", numberOfFieldsInEntity), typeof(System.Int32), false, false, true, false, 19, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("", numberOfFieldsInEntity), typeof(System.Int32), false, false, true, false, 20, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|Mfw~gjLifF`hcDjkpAp~kgnAtui`@,H`xv~xsrqJs`vBffjpfptf", numberOfFieldsInEntity), typeof(Nullable<System.Int32>), false, false, true, true, 21, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("r_]QcoaEriQtlptLwxmuj", numberOfFieldsInEntity), typeof(System.Int64), false, false, true, false, 22, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("qtx~DoejJEdD[", numberOfFieldsInEntity), typeof(System.String), false, false, true, false, 23, 50, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("{gn^Lpprqpwtxn~PUMN/T\\ECOab", numberOfFieldsInEntity), typeof(System.String), false, false, true, true, 24, 101, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("}tL\\X", numberOfFieldsInEntity), typeof(System.Int32), false, false, false, false, 25, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("}`CvmkRQfP[", numberOfFieldsInEntity), typeof(Nullable<System.Int32>), false, false, false, true, 26, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("r_]QcoaIhKQSf_wzQUD]V", numberOfFieldsInEntity), typeof(System.Int32), false, false, false, false, 27, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("sqhvau@wiSasyV]PedfUdct", numberOfFieldsInEntity), typeof(System.Boolean), false, false, false, false, 28, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("rLfBlflm}s|tAvoqrrIprpeIpdI@CPX", numberOfFieldsInEntity), typeof(System.Boolean), false, false, false, false, 29, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|~MNonErEQf]_fcfyTN]\\W[MEHS^]", numberOfFieldsInEntity), typeof(Selteza.Shared.Enums.ServiceClassification), false, false, false, false, 30, 0, 0, 3);
		}

		/// <summary>Creates the FieldInfoObjects for the ProductEntity instances</summary>
		private void InitProductEntityInfos()
		{
			int numberOfFieldsInEntity = 10;
			AddFieldIndexEnumForElementName(typeof(ProductFieldIndex), NullEntity.GetNameFromLiteral("A_fac{jm", numberOfFieldsInEntity));
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("yp`L}^GmwSubuwT`IifL{k~rdrvX", numberOfFieldsInEntity), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|jDvhfpeT`IifLmphj", numberOfFieldsInEntity), typeof(System.DateTime), false, false, false, false, 1, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("rspaLkzuo}omipfomutp", numberOfFieldsInEntity), typeof(System.Boolean), false, false, false, false, 2, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("qpuSVvhLq^PE", numberOfFieldsInEntity), typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("qpuXRXPEI`~o_ULEXPE", numberOfFieldsInEntity), typeof(System.Boolean), false, false, false, false, 4, 0, 0, 0);
		}

		/// <summary>Creates the FieldInfoObjects for the ProductAttributeEntity instances</summary>
		private void InitProductAttributeEntityInfos()
		{
			int numberOfFieldsInEntity = 4;
			AddFieldIndexEnumForElementName(typeof(ProductAttributeFieldIndex), NullEntity.GetNameFromLiteral("A_fac{jmfldw~", numberOfFieldsInEntity));
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("yp`L}^GmwSubuwT`IifL{k~rdrvX", numberOfFieldsInEntity), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("w~dCftl^`utpFfper", numberOfFieldsInEntity), typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|uvfD`mj", numberOfFieldsInEntity), typeof(System.String), false, false, false, false, 2, 50, 0, 0);
		}

		/// <summary>Creates the FieldInfoObjects for the ProductBundleEntity instances</summary>
		private void InitProductBundleEntityInfos()
		{
			int numberOfFieldsInEntity = 18;
			AddFieldIndexEnumForElementName(typeof(ProductBundleFieldIndex), NullEntity.GetNameFromLiteral("A_fac{jm_ePp", numberOfFieldsInEntity));
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("yp`L}^GmwSubuwT`IifL{k~rdrvX", numberOfFieldsInEntity), typeof(System.Int64), true, true, false, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("|`nyvBrmupPΚvqtCff`XuaT`IifF`j", numberOfFieldsInEntity), typeof(System.Int64), true, true, false, false, 1, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", numberOfFieldsInEntity), NullEntity.GetNameFromLiteral("w`jFuifF`j", numberOfFieldsInEntity), typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
		}

	}

}
