/*
 * Unit checks for four separate areas, each in its own test: permission levels and their mapping
 * to entity types, whether e-mail failures may be retried, nesting of the ambient audit scope, and
 * the SQL that filter conditions produce. The permission, e-mail and audit tests call static
 * helpers or constructors directly and check what comes back. The filter test uses three small
 * condition subclasses. Each one names only its column and leaves the SQL to its base class. Each
 * case builds a new SqlGenerationContext, so parameter numbering starts again at @filterParam0 and
 * the collected values can be compared as a whole.
 */
using System;
using System.Linq;
using RenvaTia.Data.Model;
using RenvaTia.Email;
using RenvaTia.Email.Accounts;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.SqlGeneration;
using RenvaTia.Users.Audit;
using RenvaTia.Users.Security;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.Core008
{
    public class Core008Tests
    {
        // Users & permissions: every permission carries its level, and the entity-type ones resolve
        // to the order or customer permission of the entity shown
        [Fact]
        public void PermissionsResolveLevelsAndEntityTypes()
        {
            // Every PermissionType value goes through GetPermissionLevel with nothing asserted, so
            // the test fails only if some value makes it throw.
            foreach (PermissionType permission in Enum.GetValues(typeof(PermissionType)))
            {
                PermissionHelper.GetPermissionLevel(permission);
            }

            Assert.Equal(PermissionLevel.Store2, PermissionHelper.GetPermissionLevel(PermissionType.OrdersModify));
            Assert.Equal(PermissionLevel.Global, PermissionHelper.GetPermissionLevel(PermissionType.ManageUsers));
            Assert.Equal(PermissionLevel.Entity2, PermissionHelper.GetPermissionLevel(PermissionType.EntityTypeSendEmail));

            Assert.Equal(PermissionType.CustomersSendEmail, PermissionHelper.GetEntityPermission(PermissionType.EntityTypeSendEmail, EntityType.CustomerEntity));
            Assert.Equal(PermissionType.OrdersEditNotes, PermissionHelper.GetEntityPermission(PermissionType.EntityTypeEditNotes, EntityType.OrderEntity));
            // A permission that is not one of the EntityType ones has no entity form, and
            // resolving it must throw rather than fall back to a default.
            Assert.Throws<InvalidOperationException>(() => PermissionHelper.GetEntityPermission(PermissionType.OrdersModify, EntityType.OrderEntity));
        }

        // Outbound e-mail: failures that may clear up are retried, ones that would fail again are not
        [Fact]
        public void EmailFailuresAreRetriedOnlyWhenTheyMayClearUp()
        {
            // An EmailException built without an error code is expected to allow a retry, just as
            // a timeout does.
            Assert.True(new EmailException("down", ErrorCodes.ConnectionTimeout).RetryAllowed);
            Assert.True(new EmailException("unknown").RetryAllowed);
            Assert.False(new EmailException("bad", ErrorCodes.InvalidAddress).RetryAllowed);
            Assert.False(new EmailException("big", ErrorCodes.AttachmentExceedsLimits).RetryAllowed);
            Assert.Equal(ErrorCodes.h, new EmailLogonException("refused").ErrorNumber);
            // This fixes the numeric value of StartTls, so reordering or renumbering the enum
            // members fails here.
            Assert.Equal(2, (int) ConnectionSecurity.StartTls);
        }

        // Audit recording: nested scopes give the innermost reason and state, and restore the outer ones when they end
        [Fact]
        public void AuditScopesNestAndRestore()
        {
            // The audit state is ambient and static. Outside any scope it reads None with a null
            // reason, and the last assertions expect it to return to exactly this.
            Assert.Equal(AuditState.None, AuditScope.GetCurrentState());
            Assert.Null(AuditScope.GetCurrentReason());

            using (new AuditScope(AuditCategory.AuditOnly, new AuditReason(AuditReasonType.Action, "outer"), AuditState.NoDetails))
            {
                // The inner scope sets only a state, so it must take the reason from the outer
                // scope while replacing the state.
                using (new AuditScope(AuditState.Disabled))
                {
                    Assert.Equal(AuditState.Disabled, AuditScope.GetCurrentState());
                    Assert.Equal(AuditReasonType.Action, AuditScope.GetCurrentReason().ReasonType);
                    // IsAuditing reports true inside a scope even when the innermost state is
                    // Disabled.
                    Assert.True(AuditScope.IsAuditing());
                }

                // Disposing the inner scope brings back the outer NoDetails state, not None.
                Assert.Equal(AuditState.NoDetails, AuditScope.GetCurrentState());
            }

            Assert.Equal(AuditState.None, AuditScope.GetCurrentState());
            Assert.False(AuditScope.IsAuditing());
        }

        /// <summary>
        /// The base class gets two already-qualified columns and builds the ship/bill comparison
        /// from the AddressOperator. Its generated text shows ShipCity first for ShipOrBill.
        /// </summary>
        sealed class TextCondition : BillShipAddressStringCondition
        {
            public override string GenerateSql(SqlGenerationContext context) =>
                GenerateSql(context.Qualify(new EntityField2("BillCity", "x")), context.Qualify(new EntityField2("ShipCity", "x")), context);
        }

        sealed class CountCondition : NumericCondition<int>
        {
            /// <summary>
            /// The column is given as finished SQL text. The base class copies it unchanged, as the
            /// bracket quoting here and the double quotes in DayCondition show.
            /// </summary>
            public override string GenerateSql(SqlGenerationContext context) => GenerateSql("[Order].[Count]", context);
        }

        sealed class DayCondition : EnumCondition<DayOfWeek>
        {
            public override string GenerateSql(SqlGenerationContext context) => GenerateSql("\"Order\".\"Day\"", context);
        }

        // Filter conditions: values go as parameters, LIKE wildcards in a value match themselves,
        // bill/ship operators combine or compare the two columns, and a range holds either way round
        [Fact]
        public void ConditionsGenerateParameterisedSql()
        {
            var context = new SqlGenerationContext();
            // With Contains, "50%_off" becomes "%50[%][_]off%": the value's own % and _ are
            // wrapped in brackets so they match literally, and the outer % signs make it a
            // contains match. ShipOrBill adds one parameter per column.
            string sql = new TextCondition { Operator = StringOperator.Contains, TargetValue = "50%_off", AddressOperator = BillShipAddressOperator.ShipOrBill }.GenerateSql(context);

            Assert.Equal("(\"\".\"ShipCity\" LIKE @filterParam0 OR \"\".\"BillCity\" LIKE @filterParam1)", sql);
            Assert.Equal("%50[%][_]off%", context.Parameters["@filterParam0"]);

            context = new SqlGenerationContext();
            // IsInList splits the value on CR LF or LF and drops the empty piece after the
            // trailing newline. That leaves two parameters, "a" and "b".
            sql = new TextCondition { Operator = StringOperator.IsInList, TargetValue = "a\r\nb\n", AddressOperator = BillShipAddressOperator.Bill }.GenerateSql(context);
            Assert.EndsWith("IN (@filterParam0, @filterParam1)", sql);
            Assert.Equal(new object[] { "a", "b" }, context.Parameters.Values.ToArray());

            // ShipBillNotEqual compares the two columns with each other, so no parameter is added
            // even though TargetValue is set.
            Assert.DoesNotContain("@", new TextCondition { TargetValue = "x", AddressOperator = BillShipAddressOperator.ShipBillNotEqual }.GenerateSql(new SqlGenerationContext()));

            context = new SqlGenerationContext();
            // Value1 is 9 and Value2 is 3, yet the parameters come out as 3 then 9. The range is
            // put in order, so it holds whichever way round it was entered.
            sql = new CountCondition { Operator = NumericOperator.NotBetween, Value1 = 9, Value2 = 3 }.GenerateSql(context);
            Assert.Equal("[Order].[Count] NOT BETWEEN @filterParam0 AND @filterParam1", sql);
            Assert.Equal(new object[] { 3, 9 }, context.Parameters.Values.ToArray());

            // an enum goes as its number; a set compares with each value once, and an empty set selects all or nothing
            context = new SqlGenerationContext();
            // Monday appears twice but is sent once. The parameters are the enum numbers, 1 for
            // Monday and 5 for Friday.
            sql = new DayCondition { Operator = EnumEqualityOperator.IsNoneOf, SelectedValues = new[] { DayOfWeek.Monday, DayOfWeek.Friday, DayOfWeek.Monday } }.GenerateSql(context);
            Assert.Equal("\"Order\".\"Day\" NOT IN (@filterParam0, @filterParam1)", sql);
            Assert.Equal(new object[] { 1, 5 }, context.Parameters.Values.ToArray());
            // IsAnyOf with no selected values gives a condition that is always false.
            Assert.Equal("1 = 0", new DayCondition { Operator = EnumEqualityOperator.IsAnyOf }.GenerateSql(new SqlGenerationContext()));
            // IsNoneOf with an empty set gives a condition that is always true.
            Assert.Equal("1 = 1", new DayCondition { Operator = EnumEqualityOperator.IsNoneOf, SelectedValues = new DayOfWeek[0] }.GenerateSql(new SqlGenerationContext()));
        }
    }
}
