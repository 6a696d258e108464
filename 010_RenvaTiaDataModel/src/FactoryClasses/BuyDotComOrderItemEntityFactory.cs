///////////////////////////////////////////////////////////////
// This is generated code.
// ReSharper disable RedundantNameQualifier
// ReSharper disable InconsistentNaming
// ReSharper disable SuggestUseVarKeywordEvident
// ReSharper disable RedundantUsingDirective
// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable EmptyNamespace
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable CSharpWarnings::CS0067
#pragma warning disable 162 // Justification: It's what's being generated, and we need to use it.
#pragma warning disable 109 // Justification: See above.
#pragma warning disable 219 // Justification: See above.
#pragma warning disable 414 // Justification: See above.
#pragma warning disable 1591 // Justification: See above.
#pragma warning disable 472 // Justification: See above.
#pragma warning disable 108 // Justification: Hides inherited member.
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity instances of the type 'BuyDotComOrderItemEntity'.<br/><br/></summary>
	[Serializable]
	public class BuyDotComOrderItemEntityFactory : EntityFactoryBase2<BuyDotComOrderItemEntity>
	{
		/// <summary>Implementation of the abstract method in EntityFactoryBase, which creates a new Entity instance object for the type: BuyDotComOrderItemEntity</summary>
		/// <returns>A new, empty BuyDotComOrderItemEntity object.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new BuyDotComOrderItemEntity(fields);
		}
	}

}
