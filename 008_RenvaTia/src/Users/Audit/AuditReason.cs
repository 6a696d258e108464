using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using log4net;
using System.Threading;
using System.Runtime.CompilerServices;
using Selteza.Shared.Collections;

namespace RenvaTia.Users.Audit
{
    /// <summary>
    /// Wrapper around Audit Reason Type for a using driven scoped use.
    /// </summary>
    public class AuditScope : IDisposable
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AuditScope));

        // Reference counter for suppressed states, allowing recursion of suppressed states.
        private static readonly AsyncLocal<int> auditSuppressionCounter = new AsyncLocal<int>();

        private static readonly AsyncLocal<Stack<AuditReason>> auditReasonStack = new AsyncLocal<Stack<AuditReason>>();
        private static readonly AsyncLocal<Stack<AuditState>> auditStateStack = new AsyncLocal<Stack<AuditState>>();

        private readonly AuditCategory auditSuppression;
        private bool reasonPushed;
        private bool statePushed;

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditScope(AuditCategory auditSuppression) :
            this(auditSuppression, new AuditReason(AuditReasonType.Default), AuditState.Default)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditScope(AuditReasonType reason) :
            this(AuditCategory.None, new AuditReason(reason), AuditState.Default)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditScope(AuditReason reasonDetail) :
            this(AuditCategory.None, reasonDetail, AuditState.Default)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditScope(AuditState state) :
            this(AuditCategory.None, new AuditReason(AuditReasonType.Default), state)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditScope(AuditCategory auditSuppression, AuditReason reasonDetail) :
            this(auditSuppression, reasonDetail, AuditState.Default)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public AuditScope(AuditCategory auditSuppression, AuditReason reasonDetail, AuditState state)
        {
            this.auditSuppression = auditSuppression;

            PushAudtitSuppression(auditSuppression);
            PushAuditReasonDetail(reasonDetail);
            PushAuditState(state);
        }

        /// <summary>
        /// Pushes the state for this instance onto their respective stacks
        /// </summary>
        private void PushAudtitSuppression(AuditCategory auditSuppression)
        {
            if (auditSuppression != AuditCategory.AuditOnly)
            {
                return;
            }

            auditSuppressionCounter.Value++;
        }

        /// <summary>
        /// Pushes the AuditReasonTyoe onto the reason stack
        /// </summary>
        private void PushAuditReasonDetail(AuditReason reasonDetail)
        {
            if (reasonDetail.ReasonType == AuditReasonType.Default)
            {
                return;
            }

            if (auditReasonStack.Value == null)
            {
                auditReasonStack.Value = new Stack<AuditReason>();
            }

            auditReasonStack.Value.Push(reasonDetail);
            reasonPushed = true;
        }

        /// <summary>
        /// Pushes the AuditState onto the state stack
        /// </summary>
        private void PushAuditState(AuditState state)
        {
            if (state == AuditState.Default)
            {
                return;
            }

            if (auditStateStack.Value == null)
            {
                auditStateStack.Value = new Stack<AuditState>();
            }

            auditStateStack.Value.Push(state);
            statePushed = true;
        }

        /// <summary>
        /// Checks whether an audit-only scope is active
        /// </summary>
        public static bool IsAuditing() => auditSuppressionCounter.Value > 0;

        /// <summary>
        /// Gets the current audit reason
        /// </summary>
        public static AuditReason GetCurrentReason() => auditReasonStack.Value.EnumerateStack().First();

        /// <summary>
        /// Gets the current audit state
        /// </summary>
        public static AuditState GetCurrentState() => auditStateStack.Value.EnumerateStack(AuditState.None).First();

        /// <summary>
        /// Cleans up any stacks that we have pushed values onto
        /// </summary>
        public void Dispose()
        {
            if (auditSuppression == AuditCategory.AuditOnly)
            {
                auditSuppressionCounter.Value--;
            }

            if (reasonPushed)
            {
                auditReasonStack.Value.Pop();
            }

            if (statePushed)
            {
                auditStateStack.Value.Pop();
            }
        }
    }

    /// <summary>
    /// Details on the audit reason
    /// </summary>
    public class AuditReason
    {
        /// <summary>
        /// Convenience property intended for when no audit reason is desired for a change
        /// </summary>
        public static AuditReason Default => new AuditReason(AuditReasonType.Default);

        private readonly AuditReasonType reasonType;
        private readonly string reasonDetail;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reasonType"></param>
        public AuditReason(AuditReasonType reasonType) : this(reasonType, null)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reasonType"></param>
        /// <param name="reasonDetail"></param>
        public AuditReason(AuditReasonType reasonType, string reasonDetail)
        {
            this.reasonType = reasonType;

            if (reasonDetail != null && reasonDetail.Length > 100)
            {
                reasonDetail = reasonDetail.Substring(0, 100);
            }

            this.reasonDetail = reasonDetail;

            if (reasonType == AuditReasonType.Default && reasonDetail != null)
            {
                throw new InvalidOperationException("Must specify an AuditReasonType when specifying the reason detail.");
            }
        }

        /// <summary>
        /// The type of reason
        /// </summary>
        public AuditReasonType ReasonType => reasonType;

        /// <summary>
        /// Details surrounding the reason
        /// </summary>
        public string ReasonDetail => reasonDetail;
    }
}
