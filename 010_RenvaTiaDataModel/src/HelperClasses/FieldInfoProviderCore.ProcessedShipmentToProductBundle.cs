/*
 * Registers field metadata for four entities, ProcessedShipment, Product, ProductAttribute and
 * ProductBundle, into the base-class lookup shared by every part of this partial class. Each
 * method passes a literal and a per-method number to NullEntity.GetNameFromLiteral to get the
 * element and field names. It then registers the entity's field-index enum and adds one entry per
 * field with its type, flags, literal index, maximum length, scale and precision.
 * ProcessedShipment's fields through index 24 are read-only and those after it are writable. The
 * product entities make only their first key read-only.
 */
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
			// key goes with every literal passed to GetNameFromLiteral in this method, so changing
			// it changes every name obtained here at once.
			int key = 12;
			// The enum is registered once, before any field entry of this entity.
			AddFieldIndexEnumForElementName(typeof(ProcessedShipmentFieldIndex), NullEntity.GetNameFromLiteral("A_a@<", key));
			// Index 0 is the primary key: a read-only Int64, not a foreign key, precision 19.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|\"D`|h\\i`|",key), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			// The ShipmentTypeCode enum field is recorded with precision 10, the same as Int32
			// values.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("}{Telpft", key), typeof(RenvaTia.Shipping.ShipmentTypeCode), false, false, true, false, 1, 0, 0, 10);
			// DateTime fields record zero for length, scale and precision.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("}`LifIhlmtlpk",key), typeof(System.DateTime), false, false, true, false, 2, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("~j_kFomut`M{`yifyT``" + "uaopAdhj", key), typeof(System.Boolean), false, false, true, false, 3, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|I`~xasuvNygrXpat", key), typeof(System.Int32), false, false, true, false, 4, 0, 0, 10);
			// Index 5 is the first nullable field; its Nullable<DateTime> type and true nullable
			// flag agree.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|jDvhfpeT`IifLmphj",key), typeof(Nullable<System.DateTime>), false, false, true, true, 5, 0, 0, 0);
			// Indexes 6, 7, 10 and 11 are nullable Int64 values flagged as foreign keys, and all
			// are read-only like every field through index 24.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("`grMkmsyh|\"HgcaNj",key), typeof(Nullable<System.Int64>), false, true, true, true, 6, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|tIkvMfkpI`~xaskf", key), typeof(Nullable<System.Int64>), false, true, true, true, 7, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("rspaLkzuo}omipfomutp",key), typeof(System.Boolean), false, false, true, false, 8, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("r~qIhlmtlpkDfk", key), typeof(Nullable<System.DateTime>), false, false, true, true, 9, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("wje`KQhf_djsoFk", key), typeof(Nullable<System.Int64>), false, true, true, true, 10, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("wjeSeLmnic_fwifdDeperCpekoarNlzt",key), typeof(Nullable<System.Int64>), false, true, true, true, 11, 0, 0, 19);
			// This Double uses scale 9 and precision 29, not the scale 0 and precision 38 given to
			// doubles in the shipment entities above.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("~oG{fIfsq", key), typeof(System.Double), false, false, true, false, 12, 0, 9, 29);
			// A required string, capped at 50 characters.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("Teudsk", key), typeof(System.String), false, false, true, false, 13, 50, 0, 0);
			// Scale 4 and precision 19 leave at most 15 digits before the point.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("w_SviqljXpat", key), typeof(System.Decimal), false, false, true, false, 14, 0, 4, 19);
			// Indexes 15 to 20 are required Int32 values, each with precision 10.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("}tL^Tnwurmpuvo_L^Tbj", key), typeof(System.Int32), false, false, true, false, 15, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("~Re`usqaM`lhtqSuretSjtr", key), typeof(System.Int32), false, false, true, false, 16, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("rEerqld]SuretSjtr", key), typeof(System.Int32), false, false, true, false, 17, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("~fORlfJ`jvfGmiV_P`jvfGojo", key), typeof(System.Int32), false, false, true, false, 18, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("tR\\EMBulmskLiipkfptntgBvntrC}fnws", key), typeof(System.Int32), false, false, true, false, 19, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("", key), typeof(System.Int32), false, false, true, false, 20, 0, 0, 10);
			// Index 21 is a nullable Int32, and its type and flag agree.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|Mfw~gjLifF`hcDjkpAp~kgnAtui`@,H`xv~xsrqJs`vBffjpfptf", key), typeof(Nullable<System.Int32>), false, false, true, true, 21, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("r_]QcoaEriQtlptLwxmuj", key), typeof(System.Int64), false, false, true, false, 22, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("qtx~DoejJEdD[", key), typeof(System.String), false, false, true, false, 23, 50, 0, 0);
			// A nullable string with a 101-character limit; index 24 is the last read-only field.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("{gn^Lpprqpwtxn~PUMN/T\\ECOab", key), typeof(System.String), false, false, true, true, 24, 101, 0, 0);
			// From index 25 the read-only flag is false, so these six fields can be set on the
			// entity.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("}tL\\X", key), typeof(System.Int32), false, false, false, false, 25, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("}`CvmkRQfP[", key), typeof(Nullable<System.Int32>), false, false, false, true, 26, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("r_]QcoaIhKQSf_wzQUD]V", key), typeof(System.Int32), false, false, false, false, 27, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("sqhvau@wiSasyV]PedfUdct", key), typeof(System.Boolean), false, false, false, false, 28, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("rLfBlflm}s|tAvoqrrIprpeIpdI@CPX", key), typeof(System.Boolean), false, false, false, false, 29, 0, 0, 0);
			// The ServiceClassification enum is recorded with precision 3, the smallest numeric
			// precision in any of these registrations.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|~MNonErEQf]_fcfyTN]\\W[MEHS^]", key), typeof(Selteza.Shared.Enums.ServiceClassification), false, false, false, false, 30, 0, 0, 3);
		}

		/// <summary>Creates the FieldInfoObjects for the ProductEntity instances</summary>
		private void InitProductEntityInfos()
		{
			// Ten is the number passed with every literal in this method.
			int key = 10;
			AddFieldIndexEnumForElementName(typeof(ProductFieldIndex), NullEntity.GetNameFromLiteral("A_fac{jm", key));
			// Index 0 is a read-only Int64 primary key.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("yp`L}^GmwSubuwT`IifL{k~rdrvX", key), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			// A required, writable DateTime, with zero length, scale and precision.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|jDvhfpeT`IifLmphj", key), typeof(System.DateTime), false, false, false, false, 1, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("rspaLkzuo}omipfomutp", key), typeof(System.Boolean), false, false, false, false, 2, 0, 0, 0);
			// Indexes 2 to 4 are required, writable Booleans.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("qpuSVvhLq^PE", key), typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("qpuXRXPEI`~o_ULEXPE", key), typeof(System.Boolean), false, false, false, false, 4, 0, 0, 0);
		}

		/// <summary>Creates the FieldInfoObjects for the ProductAttributeEntity instances</summary>
		private void InitProductAttributeEntityInfos()
		{
			// Four is the number passed with every literal in this method.
			int key = 4;
			AddFieldIndexEnumForElementName(typeof(ProductAttributeFieldIndex), NullEntity.GetNameFromLiteral("A_fac{jmfldw~", key));
			// Index 0 is the primary key, read-only, with precision 19.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("yp`L}^GmwSubuwT`IifL{k~rdrvX", key), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			// Index 1 is flagged as a foreign key but not as part of the primary key, and it is
			// required and writable.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("w~dCftl^`utpFfper", key), typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);
			// A required string of at most 50 characters.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|uvfD`mj", key), typeof(System.String), false, false, false, false, 2, 50, 0, 0);
		}

		/// <summary>Creates the FieldInfoObjects for the ProductBundleEntity instances</summary>
		private void InitProductBundleEntityInfos()
		{
			// Eighteen is the number passed with every literal in this method.
			int key = 18;
			AddFieldIndexEnumForElementName(typeof(ProductBundleFieldIndex), NullEntity.GetNameFromLiteral("A_fac{jm_ePp", key));
			// Indexes 0 and 1 are both marked primary and foreign key, so a bundle row is
			// identified by the pair of Int64 values, not by either one alone. Two rows with the
			// same pair would collide on the key.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("yp`L}^GmwSubuwT`IifL{k~rdrvX", key), typeof(System.Int64), true, true, false, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("|`nyvBrmupPΚvqtCff`XuaT`IifF`j", key), typeof(System.Int64), true, true, false, false, 1, 0, 0, 19);
			// Index 2 is an ordinary required Int32 outside the key, with precision 10.
			AddElementFieldInfo(NullEntity.GetNameFromLiteral("h qapppi`l}^rqpMooar", key), NullEntity.GetNameFromLiteral("w`jFuifF`j", key), typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
		}

	}

}
