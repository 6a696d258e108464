using System;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary> The purpose of this class is to generate all elements needed for the O/R mapper project which are: 
	/// Factories (for entities), RelationFactories (for entities), Collections (for entities), CollectionFactories (for entities), EntityFields(for entities), EntityRelations (for entities), Relations, etc depending on the actual project type / features used.</summary>
	public class ElementCreator : SD.LLBLGen.Pro.ORMSupportClasses.ElementCreatorBase, SD.LLBLGen.Pro.ORMSupportClasses.IElementCreator2
	{
		#region Class Member Declarations
		#endregion
		
		#region Class Property Declarations
		#endregion
		
		/// <summary>Gets the requested Entity Type Factory instance.</summary>
		/// <param name="entityTypeValue">The entitytypevalue.</param>
		/// <returns></returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 GetFactory(int entityTypeValue)
		{
			return (SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)GetFactoryImpl(entityTypeValue);
		}

		
		/// <summary>Gets the requested Entity type Factory instance</summary>
		/// <param name="typeOfEntity">Type of entity.</param>
		/// <returns></returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 GetFactory(Type typeOfEntity)
		{
			return (SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)GetFactoryImpl(typeOfEntity);
		}


		/// <summary>Creates a new IEntityFields2 implementing object which is not related to a specific Entity. It can be used for a resultset.</summary>
		/// <param name="numberOfFields">The number of fields needed (size).</param>
		public SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateResultsetFields(int numberOfFields)
		{
			return new RenvaTia.Data.Model.HelperClasses.ResultsetFields(numberOfFields);
		}


		/// <summary> Obtains the inheritance info provider instance.</summary>
		/// <returns>inheritance info provider instance</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance()
		{
			return RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary> Creates an EntityFields object for a typed view.</summary>
		/// <param name="typedViewTypeEnumValue">Type of the typed view type enum value.</param>
		/// <returns>
		/// IEntityFields2 object
		/// </returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore GetTypedViewFields(int typedViewTypeEnumValue)
		{
			return RenvaTia.Data.Model.FactoryClasses.EntityFieldsFactory.CreateTypedViewEntityFieldsObject((TypedViewType)typedViewTypeEnumValue);
		}

		/// <summary> Creates a new IDynamicRelation instance</summary>
		/// <param name="leftOperand">The left operand of the relation to create</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IDynamicRelation CreateDynamicRelation(SD.LLBLGen.Pro.ORMSupportClasses.DerivedTableDefinition leftOperand)
		{
			return new RenvaTia.Data.Model.RelationClasses.DynamicRelation(leftOperand);
		}

		/// <summary> Creates a new IDynamicRelation instance which targets the entity of type targetEntityType. For targetEntityType value, the generated enum EntityType should be used, which contains a value for each entity in the model.</summary>
		/// <param name="leftOperand">The left operand of the relation to create</param>
		/// <param name="joinType">the join hint between both operands of the relation to create</param>
		/// <param name="rightOperand">the right operand of the relation to create. This operand is a derived table.</param>
		/// <param name="onClause">the predicate to join both operands of the relation to create</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IDynamicRelation CreateDynamicRelation(SD.LLBLGen.Pro.ORMSupportClasses.DerivedTableDefinition leftOperand, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint joinType, SD.LLBLGen.Pro.ORMSupportClasses.DerivedTableDefinition rightOperand, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate onClause)
		{
			return new RenvaTia.Data.Model.RelationClasses.DynamicRelation(leftOperand, joinType, rightOperand, onClause);
		}

		/// <summary> Creates a new IDynamicRelation instance which targets the entity of type targetEntityType. For targetEntityType value, the generated enum EntityType should be used, which contains a value for each entity in the model.</summary>
		/// <param name="leftOperand">The left operand of the relation to create</param>
		/// <param name="joinType">the join hint between both operands of the relation to create</param>
		/// <param name="rightOperand">the right operand of the relation to create. This operand is a derived table.</param>
		/// <param name="aliasLeftOperand">Alias for the left operand. If left empty, no alias is applied</param>
		/// <param name="onClause">the predicate to join both operands of the relation to create</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IDynamicRelation CreateDynamicRelation(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore leftOperand, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint joinType, SD.LLBLGen.Pro.ORMSupportClasses.DerivedTableDefinition rightOperand, string aliasLeftOperand, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate onClause)
		{
			return new RenvaTia.Data.Model.RelationClasses.DynamicRelation(leftOperand, joinType, rightOperand, aliasLeftOperand, onClause);
		}

		/// <summary> Creates a new IDynamicRelation instance which targets the entity of type targetEntityType. </summary>
		/// <param name="leftOperand">The left operand of the relation to create</param>
		/// <param name="joinType">the join hint between both operands of the relation to create</param>
		/// <param name="rightOperandEntityName">Name of the right operand entity.</param>
		/// <param name="aliasRightOperand">the right operand of the relation to create.  right operand is an entity.</param>
		/// <param name="onClause">the predicate to join both operands of the relation to create</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IDynamicRelation CreateDynamicRelation(SD.LLBLGen.Pro.ORMSupportClasses.DerivedTableDefinition leftOperand, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint joinType, string rightOperandEntityName, string aliasRightOperand, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate onClause)
		{
			return new RenvaTia.Data.Model.RelationClasses.DynamicRelation(leftOperand, joinType, (RenvaTia.Data.Model.EntityType)System.Enum.Parse(typeof(RenvaTia.Data.Model.EntityType), rightOperandEntityName, false), aliasRightOperand, onClause);
		}

		/// <summary> Creates a new IDynamicRelation instance which targets the entity of type targetEntityType. </summary>
		/// <param name="leftOperandEntityName">Name of the left operand entity.</param>
		/// <param name="joinType">the join hint between both operands of the relation to create</param>
		/// <param name="rightOperandEntityName">Name of the right operand entity.</param>
		/// <param name="aliasLeftOperand">Alias for the left operand. If left empty, no alias is applied</param>
		/// <param name="aliasRightOperand">the right operand of the relation to create.  right operand is an entity.</param>
		/// <param name="onClause">the predicate to join both operands of the relation to create</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IDynamicRelation CreateDynamicRelation(string leftOperandEntityName, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate onClause)
		{
			return new RenvaTia.Data.Model.RelationClasses.DynamicRelation((RenvaTia.Data.Model.EntityType)System.Enum.Parse(typeof(RenvaTia.Data.Model.EntityType), leftOperandEntityName, false), joinType, (RenvaTia.Data.Model.EntityType)System.Enum.Parse(typeof(RenvaTia.Data.Model.EntityType), rightOperandEntityName, false), aliasLeftOperand, aliasRightOperand, onClause);
		}

		/// <summary> Creates a new IDynamicRelation instance which targets the entity of type targetEntityType. For targetEntityType value, the generated enum EntityType should be used, which contains a value for each entity in the model.</summary>
		/// <param name="leftOperand">The left operand of the relation to create</param>
		/// <param name="joinType">the join hint between both operands of the relation to create</param>
		/// <param name="rightOperandEntityName">Name of the right operand entity.</param>
		/// <param name="aliasLeftOperand">Alias for the left operand. If left empty, no alias is applied</param>
		/// <param name="aliasRightOperand">the right operand of the relation to create.  right operand is an entity.</param>
		/// <param name="onClause">the predicate to join both operands of the relation to create</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IDynamicRelation CreateDynamicRelation(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore leftOperand, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, SD.LLBLGen.Pro.ORMSupportClasses.IPredicate onClause)
		{
			return new RenvaTia.Data.Model.RelationClasses.DynamicRelation(leftOperand, joinType, (RenvaTia.Data.Model.EntityType)System.Enum.Parse(typeof(RenvaTia.Data.Model.EntityType), rightOperandEntityName, false), aliasLeftOperand, aliasRightOperand, onClause);
		}
		#region Class Methods
		/// <summary>Gets the requested entity factory</summary>
		/// <param name="entityTypeValue"></param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactoryCore GetFactoryImpl(int entityTypeValue)
		{
			return RenvaTia.Data.Model.FactoryClasses.EntityFactoryFactory.GetFactory((RenvaTia.Data.Model.EntityType)entityTypeValue);
		}

		/// <summary>Gets the requested entity factory</summary>
		/// <param name="typeOfEntity"></param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactoryCore GetFactoryImpl(Type typeOfEntity)
		{
			return RenvaTia.Data.Model.FactoryClasses.EntityFactoryFactory.GetFactory(typeOfEntity);
		}
		#endregion
	}
}
