/*
 * Finds working outgoing and incoming mail server settings for one email address and password by
 * trying candidate hosts, logins, ports and security modes until a login succeeds. Start clears
 * the progress list and queues Verify on the thread pool. Verify runs ProcessTheVerification and
 * reports its outcome, or any exception it threw, through VerificationCompleted.
 * ProcessTheVerification derives candidate logins and host names from the address, then runs the
 * outgoing search to completion before the incoming search, updating one progress item for each.
 * Both searches poll VerificationView.IsCanceled before every attempt and return null when it is
 * set.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using log4net;
using Selteza.Shared;


public partial class EmailAccountQuickVerifier
{
    static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(EmailAccountQuickVerifier));
    /// <summary>
    /// Force the check to use the specified incoming protocol
    /// </summary>
    public EmailAccountQuickVerifier(jF? forceIncomingServerType)
    {
        this.forceIncomingServerType = forceIncomingServerType;
    }
    /// <summary>
    /// When null, ProcessIncomingServerSearch tries both IMAP and POP3; otherwise it tries only the
    /// protocol whose value equals this one.
    /// </summary>
    private jF? forceIncomingServerType;
    /// <summary>
    /// Created once per verifier and reused by every Start; the searches read its IsCanceled flag
    /// and fill its ProgressItems.
    /// </summary>
    private XE verificationView = new XE();
    public XE VerificationView
    {
        get { return verificationView; }
    }
    /// <summary>
    /// Begin verification of the specified email address and password
    /// </summary>
    /// <param name="emailAddress"></param>
    /// <param name="password"></param>
    public void Start(string emailAddress, string password)
    {
        this.Start(emailAddress, password, null);
    }

    /// <summary>
    /// Verify the specified email address and password
    /// </summary>
    /// <param name="emailAddress"></param>
    /// <param name="password"></param>
    /// <param name="tag"></param>
    public void Start(string emailAddress, string password, object tag)
    {
        // Cleared on the calling thread before queuing, so the list is already empty when Start
        // returns; ProcessTheVerification clears it again on the worker before adding its two
        // items.
        this.VerificationView.ProgressItems.Clear();
        // The work item callback is built from Verify, and the argument object below becomes
        // Verify's state.
        WaitCallback cb = Js.a(new WaitCallback(this.Verify), null);
        VerifyEmailAddress_BeginArgs args = new VerifyEmailAddress_BeginArgs();
        args.EmailAddress = emailAddress;
        args.Password = password;
        args.Tag = tag;
        // Start returns at once; the outcome arrives only through VerificationCompleted, raised on
        // the pool thread.
        ThreadPool.QueueUserWorkItem(cb, args);
    }
    private void Verify(object state)
    {
        // The cast holds because Start is the only code here that queues Verify.
        VerifyEmailAddress_BeginArgs args = (VerifyEmailAddress_BeginArgs)state;
        acO result;
        try
        {
            EmailQuickVerificationResult quickResult = ProcessTheVerification(args.EmailAddress, args.Password);
            // The third argument is true exactly when ProcessTheVerification returned null, which
            // here happens only after cancellation; a failed search returns ErrorResult instead,
            // so the argument is false then.
            result = new acO(quickResult, null, quickResult == null, args.EmailAddress);
        }
        catch (Exception ex)
        {
            // Any exception that escapes the searches, such as a rethrown ArgumentException or a
            // type they do not catch, ends the whole run here and is passed on with no result.
            result = new acO(null, ex, false, args.EmailAddress);
        }
        // Handlers run on the thread-pool thread, not on the thread that called Start.
        if (VerificationCompleted != null)
        {
            VerificationCompleted(this, result);
        }
    }

    private EmailQuickVerificationResult ProcessTheVerification(string emailAddress, string password)
    {
        aij smtpProgress = new aij(aiv.a("ᒸᓞᓝᓐᓘᓒᓗᓐᒉᒶᓊᓒᓕ"));
        aij imapProgress = new aij(aiv.a("ᒲᓗᓌᓘᓖᓒᓗᓐᒉᒶᓊᓒᓕ"));
        // After this the list holds just these two items for the run, outgoing first.
        this.VerificationView.ProgressItems.Clear();
        this.VerificationView.ProgressItems.Add(smtpProgress);
        this.VerificationView.ProgressItems.Add(imapProgress);

        List<string> possibleSmtpLogins = this.GeneratePossibleLoginCredentials(emailAddress);
        List<string> possibleSmtpDomainPrefixes = new List<string>();
        List<string> possibleImapDomainPrefixes = new List<string>();
        List<string> possiblePopDomainPrefixes = new List<string>();
        // Fills the three host lists; for some domains the IMAP list stays empty, so no IMAP
        // attempt is made at all.
        EmailAccountQuickVerifier.IdentifyValuesFromEmail(emailAddress, possibleSmtpDomainPrefixes, possibleImapDomainPrefixes, possiblePopDomainPrefixes);
        smtpProgress.Detail = aiv.a("ᒼᓎᓊᓛᓌᓑᓒᓗᓐᒉᓏᓘᓛᒉᓢᓘᓞᓛᒉᓜᓎᓝᓝᓒᓗᓐᓜᒗᒗᒗ");
        smtpProgress.Starting();
        // Outgoing settings must be found first; if none are, the incoming search never runs.
        OutgoingServerResult outgoingResult = this.ProcessOutgoingServerSearch(smtpProgress, possibleSmtpDomainPrefixes, possibleSmtpLogins, password);
        // Cancellation is checked before the null test so that a canceled search is reported as
        // null rather than as ErrorResult.
        if (this.VerificationView.IsCanceled)
        {
            return null;
        }
        if (outgoingResult == null)
        {
            this.VerificationView.SetError(new Rebex.Net.SmtpException(aiv.a("ᒯᓊᓒᓕᓎᓍᒉᓝᓘᒉᓏᓒᓗᓍᒉᓜᓎᓝᓝᓒᓗᓐᓜᒗ")));
            return EmailQuickVerificationResult.ErrorResult;
        }
        // Set to 100 explicitly because the loop updates the percentage only after attempts that
        // did not succeed, so a success leaves it below 100.
        smtpProgress.PercentComplete = 100;
        smtpProgress.Detail = aiv.a("ᒭᓘᓗᓎ");
        smtpProgress.Completed();

        imapProgress.Detail = aiv.a("ᒼᓎᓊᓛᓌᓑᓒᓗᓐᒉᓏᓘᓛᒉᓢᓘᓞᓛᒉᓜᓎᓝᓝᓒᓗᓐᓜᒗᒗᒗᒗ");
        imapProgress.Starting();
        IncomingServerResult incomingResult = this.ProcessIncomingServerSearch(imapProgress, possibleImapDomainPrefixes, possiblePopDomainPrefixes, possibleSmtpLogins, password);
        if (this.VerificationView.IsCanceled)
        {
            return null;
        }
        if (incomingResult == null)
        {
            this.VerificationView.SetError(new Rebex.Net.Pop3Exception(aiv.a("ᒯᓊᓒᓕᓎᓍᒉᓝᓘᒉᓏᓒᓗᓍᒉᓜᓎᓝᓝᓒᓗᓐᓜᒗ")));
            return EmailQuickVerificationResult.ErrorResult;
        }

        imapProgress.PercentComplete = 100;
        imapProgress.Detail = aiv.a("ᒭᓘᓗᓎ");
        imapProgress.Completed();
        // Copies host, port, login, password and security mode from each side; the constructor
        // marks the result as a success.
        return new EmailQuickVerificationResult(outgoingResult.Host, outgoingResult.Port, outgoingResult.Username, outgoingResult.Password, outgoingResult.Security, incomingResult.Host, incomingResult.Type, incomingResult.Port, incomingResult.Username, incomingResult.Password, incomingResult.Security);
    }
    /// <summary>
    /// Returns the first settings that let a login succeed, or null when every combination fails or
    /// the view is canceled.
    /// </summary>
    private OutgoingServerResult ProcessOutgoingServerSearch(agW progress, List<string> possibleDomainPrefixes, List<string> possibleLogins, string password)
    {
        // Order sets priority: explicit security on 587, then implicit on 465, then unsecure on
        // 25, with every host and login tried in one mode before the next mode.
        List<Func<string, string, string, OutgoingServerResult>> methods = new List<Func<string, string, string, OutgoingServerResult>>();
        methods.Add(this.DoSmtpOverStartTlsCheck);
        methods.Add(this.DoSmtpOverSSLCheck);
        methods.Add(this.DoSmtpOverPlaintextCheck);
        int done = 0;
        foreach (var method in methods)
        {
            foreach (var prefix in possibleDomainPrefixes)
            {
                foreach (var login in possibleLogins)
                {
                    // Checked only between attempts, so a cancel waits for any connection already
                    // in progress.
                    if (this.VerificationView.IsCanceled)
                    {
                        return null;
                    }
                    try
                    {
                        var result = method.Invoke(prefix, login, password);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch (ArgumentException ex)
                    {
                        // Only an ArgumentException whose ParamName equals one fixed name counts
                        // as a failed attempt; any other is rethrown and ends the run in Verify.
                        if (string.Compare(ex.ParamName, aiv.a("ᓜᓎᓛᓟᓎᓛᒷᓊᓖᓎ"), StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            log.Error(aiv.a("ᒹᓛᓘᓋᓎᒉᓏᓊᓒᓕᓎᓍᒗ"), ex);
                        }
                        else
                        {
                            throw;
                        }
                    }
                    catch (Rebex.Net.TlsException ex)
                    {
                        // Since VerifySmtpServer never returns null, a refused connection or login
                        // arrives here as an exception, is logged, and the next candidate is
                        // tried.
                        log.Error(aiv.a("ᒹᓛᓘᓋᓎᒉᓏᓊᓒᓕᓎᓍᒗ"), ex);
                    }
                    catch (Rebex.Net.SmtpException ex)
                    {
                        log.Error(aiv.a("ᒹᓛᓘᓋᓎᒉᓏᓊᓒᓕᓎᓍᒗ"), ex);
                    }

                    // Counts every attempt that did not return. With 3 modes, 2 hosts and 2 logins
                    // the divisor is 12, so after the third attempt the value is 100*3/12 = 25. An
                    // empty host list skips the loop, so a zero divisor is never reached.
                    progress.PercentComplete = 100 * ++done / (methods.Count * possibleDomainPrefixes.Count * possibleLogins.Count);
                }
            }
        }
        // Reached only when every combination threw one of the caught exceptions.
        return null;
    }
    /// <summary>
    /// Same pattern as the outgoing search, but every IMAP attempt comes before any POP3 attempt
    /// and a single counter spans both.
    /// </summary>
    private IncomingServerResult ProcessIncomingServerSearch(agW progress, List<string> possibleImapDomainPrefixes, List<string> possiblePopDomainPrefixes, List<string> possibleLogins, string password)
    {
        List<Func<string, string, string, IncomingServerResult>> imapMethods = new List<Func<string, string, string, IncomingServerResult>>();
        // IMAP checks are added unless POP3 is forced, in the order implicit on 993, explicit on
        // 143, none on 143.
        if (!this.forceIncomingServerType.HasValue || this.forceIncomingServerType.Value == jF.Imap)
        {
            imapMethods.Add(this.DoImapOverSslCheck);
            imapMethods.Add(this.DoImapOverStartTlsCheck);
            imapMethods.Add(this.DoImapOverPlaintextCheck);
        }
        List<Func<string, string, string, IncomingServerResult>> pop3Methods = new List<Func<string, string, string, IncomingServerResult>>();
        // POP3 checks follow the same rule and order: implicit on 995, explicit on 110, none on
        // 110.
        if (!this.forceIncomingServerType.HasValue || this.forceIncomingServerType.Value == jF.Pop3)
        {
            pop3Methods.Add(this.DoPopOverSslCheck);
            pop3Methods.Add(this.DoPopOverStartTlsCheck);
            pop3Methods.Add(this.DoPopOverPlaintextCheck);
        }
        // For the generic host branch with two logins this is 3*1*2 + 3*3*2 = 24 attempts; forcing
        // POP3 empties the IMAP list and gives 18. When it is zero no loop body runs, so no
        // division happens.
        int totalServersToCheck = imapMethods.Count * possibleImapDomainPrefixes.Count * possibleLogins.Count + pop3Methods.Count * possiblePopDomainPrefixes.Count * possibleLogins.Count;
        int done = 0;
        foreach (var method in imapMethods)
        {
            foreach (var prefix in possibleImapDomainPrefixes)
            {
                foreach (var login in possibleLogins)
                {
                    // Unlike the outgoing loop, only TLS and protocol errors are caught, so an
                    // ArgumentException or any other exception type propagates to Verify.
                    try
                    {
                        if (this.VerificationView.IsCanceled)
                        {
                            return null;
                        }
                        var result = method.Invoke(prefix, login, password);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch (Rebex.Net.TlsException ex)
                    {
                        log.Error(aiv.a("ᒹᓛᓘᓋᓎᒉᓏᓊᓒᓕᓎᓍᒗ"), ex);
                    }
                    catch (Rebex.Net.ImapException ex)
                    {
                        log.Error(aiv.a("ᒹᓛᓘᓋᓎᒉᓏᓊᓒᓕᓎᓍᒗ"), ex);
                    }

                    // IMAP attempts fill the first part of the bar, and the POP3 loop keeps
                    // counting from the same value.
                    progress.PercentComplete = 100 * ++done / totalServersToCheck;
                }
            }
        }
        foreach (var method in pop3Methods)
        {
            foreach (var prefix in possiblePopDomainPrefixes)
            {
                foreach (var login in possibleLogins)
                {
                    try
                    {
                        if (this.VerificationView.IsCanceled)
                        {
                            return null;
                        }
                        var result = method.Invoke(prefix, login, password);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    catch (Rebex.Net.TlsException ex)
                    {
                        log.Error(aiv.a("ᒹᓛᓘᓋᓎᒉᓏᓊᓒᓕᓎᓍᒗ"), ex);
                    }
                    catch (Rebex.Net.Pop3Exception ex)
                    {
                        log.Error(aiv.a("ᒹᓛᓘᓋᓎᒉᓏᓊᓒᓕᓎᓍᒗ"), ex);
                    }

                    progress.PercentComplete = 100 * ++done / totalServersToCheck;
                }
            }
        }
        // Null here means every attempt threw a caught exception; ProcessTheVerification checks
        // cancellation first to tell the two cases apart.
        return null;
    }

    private OutgoingServerResult DoSmtpOverSSLCheck(string host, string login, string password)
    {
        // The log line receives the host and login but not the password.
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒼᒶᒽᒹᒉᓒᓖᓙᓕᓒᓌᓒᓝᒉᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        // Port 465 with implicit security, where TLS starts as soon as the connection opens.
        return VerifySmtpServer(host, login, password, 465, Rebex.Net.SmtpSecurity.Implicit);
    }
    private OutgoingServerResult DoSmtpOverStartTlsCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒼᒶᒽᒹᒉᓎᓡᓙᓕᓒᓌᓒᓝᒉᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        // Port 587 with explicit security, where the session starts unencrypted and is then
        // upgraded.
        return VerifySmtpServer(host, login, password, 587, Rebex.Net.SmtpSecurity.Explicit);
    }
    private OutgoingServerResult DoSmtpOverPlaintextCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒼᒶᒽᒹᒉᓞᓗᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        // Port 25 with no TLS parameters at all.
        return VerifySmtpServer(host, login, password, 25, Rebex.Net.SmtpSecurity.Unsecure);
    }

    /// <summary>
    /// Attempt to login to the supplied SMTP server using the given login and password
    /// </summary>
    private OutgoingServerResult VerifySmtpServer(string host, string login, string password, int port, Rebex.Net.SmtpSecurity security)
    {
        // Success is shown only by Connect and Login returning without throwing; the method never
        // returns null, so every failure reaches the search loop as an exception.
        Rebex.Net.TlsParameters parameters = null;
        // TLS parameters are built only for secured modes; unsecure connections pass null.
        if (security != Rebex.Net.SmtpSecurity.Unsecure)
        {
            parameters = new Rebex.Net.TlsParameters();
            // Server certificates are checked by the default verifier from the same library.
            parameters.CertificateVerifier = Rebex.Net.CertificateVerifier.Default;
        }

        // The using block disposes the client even when Connect or Login throws.
        using (Rebex.Net.Smtp smtp = new Rebex.Net.Smtp())
        {
            smtp.Connect(host, port, parameters, security);
            smtp.Login(login, password);
            smtp.Disconnect();
        }

        // The returned port, login and password are exactly the combination that worked.
        OutgoingServerResult result = new OutgoingServerResult();
        result.Host = host;
        result.Username = login;
        result.Password = password;
        result.Port = port;
        result.Security = security;
        return result;
    }

    private IncomingServerResult DoImapOverSslCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒲᒶᒪᒹᒉᓒᓖᓙᓕᓒᓌᓒᓝᒉᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        return VerifyImapServer(host, login, password, 993, jE.Implicit);
    }
    private IncomingServerResult DoImapOverStartTlsCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒲᒶᒪᒹᒉᓎᓡᓙᓕᓒᓌᓒᓝᒉᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        // Explicit security on 143.
        return VerifyImapServer(host, login, password, 143, jE.Explicit);
    }
    private IncomingServerResult DoImapOverPlaintextCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒲᒶᒪᒹᒉᓞᓗᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        // Port 143 again with no security; in search order this runs after every explicit attempt
        // on that port has failed.
        return VerifyImapServer(host, login, password, 143, jE.None);
    }

    private IncomingServerResult DoPopOverSslCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒹᒸᒹᒉᓒᓖᓙᓕᓒᓌᓒᓝᒉᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        return VerifyPop3Server(host, login, password, 995, jE.Implicit);
    }
    private IncomingServerResult DoPopOverStartTlsCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒹᒸᒹᒉᓎᓡᓙᓕᓒᓌᓒᓝᒉᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        // Explicit security on 110.
        return VerifyPop3Server(host, login, password, 110, jE.Explicit);
    }
    private IncomingServerResult DoPopOverPlaintextCheck(string host, string login, string password)
    {
        log.InfoFormat(aiv.a("ᒹᓛᓘᓋᓒᓗᓐᒉᒹᒸᒹᒉᓞᓗᓜᓎᓌᓞᓛᓎᒉᒑᓤᒙᓦᒣᓤᒚᓦᒒ"), host, login);
        // Port 110 again with no security, tried after the explicit attempts.
        return VerifyPop3Server(host, login, password, 110, jE.None);
    }

    /// <summary>
    /// Generate possible login names based on the given email address
    /// </summary>
    private List<string> GeneratePossibleLoginCredentials(string username)
    {
        // The full address is always tried first, so it wins when both forms would log in.
        List<string> results = new List<string>();
        results.Add(username);
        // An index above zero requires at least one character before the '@'; with no '@', or only
        // a leading one, the full value is the only login.
        if (username.IndexOf('@') > 0)
        {
            results.Add(username.Substring(0, username.IndexOf('@')));
        }
        return results;
    }
    /// <summary>
    /// Determine likely server host names from the domain of the email address
    /// </summary>
    private static void IdentifyValuesFromEmail(string email, List<string> possibleOutgoingDomainPrefixes, List<string> possibleImapDomainPrefixes, List<string> possiblePopDomainPrefixes)
    {
        // Without an '@' after the first character, the whole input is treated as the domain.
        string domain = email;
        if (email.IndexOf('@') > 0)
        {
            domain = email.Substring(email.IndexOf('@') + 1);
        }
        // Lowercased so the comparisons with the fixed names below ignore the input's case.
        domain = domain.ToLowerInvariant();


        // A domain in this list gets hosts built from its part before the first dot rather than
        // from the whole domain.
        List<string> commonDomainMailServers = new List<string>()
        {
            aiv.a("ᓊᓖᓎᓛᓒᓝᓎᓌᓑᒗᓗᓎᓝ"),
            aiv.a("ᓏᓕᓊᓜᓑᒗᓗᓎᓝ"),
            aiv.a("ᓗᓟᓋᓎᓕᓕᒗᓗᓎᓝ"),
            aiv.a("ᓙᓊᓌᓋᓎᓕᓕᒗᓗᓎᓝ"),
            aiv.a("ᓙᓛᓘᓍᓒᓐᓢᒗᓗᓎᓝ"),
            aiv.a("ᓜᓋᓌᓐᓕᓘᓋᓊᓕᒗᓗᓎᓝ"),
            aiv.a("ᓜᓗᓎᓝᒗᓗᓎᓝ"),
            aiv.a("ᓜᓠᓋᓎᓕᓕᒗᓗᓎᓝ"),
            aiv.a("ᓠᓊᓗᓜᒗᓗᓎᓝ")
        };

        // Each special branch fills only the outgoing and POP lists, leaving IMAP empty, so
        // forcing IMAP yields no incoming candidates for these domains.
        if (domain == aiv.a("ᓢᓊᓑᓘᓘᒗᓌᓘᓖ"))
        {
            possibleOutgoingDomainPrefixes.Add(aiv.a("ᓜᓖᓝᓙᒗᓋᓒᓣᓖᓊᓒᓕᒗᓢᓊᓑᓘᓘᒗᓌᓘᓖ"));
            possibleOutgoingDomainPrefixes.Add(aiv.a("ᓙᓕᓞᓜᒗᓜᓖᓝᓙᒗᓖᓊᓒᓕᒗᓢᓊᓑᓘᓘᒗᓌᓘᓖ"));
            possiblePopDomainPrefixes.Add(aiv.a("ᓙᓘᓙᒗᓋᓒᓣᓖᓊᓒᓕᒗᓢᓊᓑᓘᓘᒗᓌᓘᓖ"));
            possiblePopDomainPrefixes.Add(aiv.a("ᓙᓕᓞᓜᒗᓙᓘᓙᒗᓖᓊᓒᓕᒗᓢᓊᓑᓘᓘᒗᓌᓘᓖ"));
        }
        else if (commonDomainMailServers.Contains(domain))
        {
            string domainWithoutExtension = domain.Substring(0, domain.IndexOf('.'));

            possibleOutgoingDomainPrefixes.Add(aiv.a("ᓜᓖᓝᓙᒗ") + domainWithoutExtension + aiv.a("ᒗᓢᓊᓑᓘᓘᒗᓌᓘᓖ"));
            possiblePopDomainPrefixes.Add(aiv.a("ᓙᓘᓙᒗ") + domainWithoutExtension + aiv.a("ᒗᓢᓊᓑᓘᓘᒗᓌᓘᓖ"));
        }
        else if (domain == aiv.a("ᓟᓎᓛᓒᓣᓘᓗᒗᓗᓎᓝ"))
        {
            possibleOutgoingDomainPrefixes.Add(aiv.a("ᓘᓞᓝᓐᓘᓒᓗᓐᒗᓢᓊᓑᓘᓘᒗᓟᓎᓛᓒᓣᓘᓗᒗᓗᓎᓝ"));
            possiblePopDomainPrefixes.Add(aiv.a("ᓒᓗᓌᓘᓖᓒᓗᓐᒗᓢᓊᓑᓘᓘᒗᓟᓎᓛᓒᓣᓘᓗᒗᓗᓎᓝ"));
        }
        else
        {
            // Any other domain gets two outgoing, one IMAP and three POP candidates, each a fixed
            // prefix joined to the full domain.
            possibleOutgoingDomainPrefixes.Add(aiv.a("ᓜᓖᓝᓙᒗ") + domain);
            possibleOutgoingDomainPrefixes.Add(aiv.a("ᓖᓊᓒᓕᒗ") + domain);
            possibleImapDomainPrefixes.Add(aiv.a("ᓒᓖᓊᓙᒗ") + domain);
            possiblePopDomainPrefixes.Add(aiv.a("ᓙᓘᓙᒗ") + domain);
            possiblePopDomainPrefixes.Add(aiv.a("ᓖᓊᓒᓕᒗ") + domain);
            possiblePopDomainPrefixes.Add(aiv.a("ᓙᓘᓙᒜᒗ") + domain);
        }
    }

    /// <summary>
    /// Raised at most once per Start, from the worker thread, carrying either a result or the
    /// exception that ended the run.
    /// </summary>
    public event acN VerificationCompleted;

    #region Result types


    /// <summary>
    /// Holds the combination that logged in, including the password passed to Start.
    /// </summary>
    private class OutgoingServerResult
    {
        public string Host;
        public string Username;
        public string Password;
        public int Port;
        public Rebex.Net.SmtpSecurity Security;
    }
    private class IncomingServerResult
    {
        public string Host;
        public jF Type;
        public string Username;
        public string Password;
        public int Port;
        public jE Security;
    }

    #endregion
    /// <summary>
    /// Carries Start's arguments to the pool thread, because the callback takes a single state
    /// object.
    /// </summary>
    private class VerifyEmailAddress_BeginArgs
    {
        public string EmailAddress;
        public string Password;
        public object Tag;
    }
}


/// <summary>
/// Read-only outcome of a verification: either the found settings with IsSuccess true, or the
/// shared ErrorResult.
/// </summary>
public class EmailQuickVerificationResult
{
    bool success;
    string smtpHost;
    int smtpPort;
    string smtpUsername;
    string smtpPassword;
    Rebex.Net.SmtpSecurity smtpSecurity;
    string incomingHost;
    jF incomingHostType;
    int incomingPort;
    string incomingUsername;
    string incomingPassword;
    jE incomingSecurity;

    /// <summary>
    /// One shared instance with success false and every other field at its default, so its hosts
    /// are null and its ports zero.
    /// </summary>
    private static EmailQuickVerificationResult errorResult = new EmailQuickVerificationResult() { success = false };

    /// <summary>
    /// Private, so the only failed result callers can get is ErrorResult.
    /// </summary>
    private EmailQuickVerificationResult()
    {
    }

    public EmailQuickVerificationResult(string smtpHost, int smtpPort, string smtpUsername, string smtpPassword, Rebex.Net.SmtpSecurity smtpSecurity, string incomingHost, jF incomingHostType, int incomingPort, string incomingUsername, string incomingPassword, jE incomingSecurity)
    {
        // Any result built with settings counts as a success; none of the arguments is checked.
        success = true;

        this.smtpHost = smtpHost;
        this.smtpPort = smtpPort;
        this.smtpUsername = smtpUsername;
        this.smtpPassword = smtpPassword;
        this.smtpSecurity = smtpSecurity;
        this.incomingHost = incomingHost;
        this.incomingHostType = incomingHostType;
        this.incomingPort = incomingPort;
        this.incomingUsername = incomingUsername;
        this.incomingPassword = incomingPassword;
        this.incomingSecurity = incomingSecurity;
    }

    public static EmailQuickVerificationResult ErrorResult
    {
        get { return errorResult; }
    }

    public bool IsSuccess
    {
        get { return success; }
    }

    public string OutgoingServer
    {
        get { return smtpHost; }
    }

    public int OutgoingPort
    {
        get { return smtpPort; }
    }

    public string OutgoingUsername
    {
        get { return smtpUsername; }
    }

    public string OutgoingPassword
    {
        get { return smtpPassword; }
    }

    public Rebex.Net.SmtpSecurity OutgoingSecurity
    {
        get { return smtpSecurity; }
    }

    public string IncomingServer
    {
        get { return incomingHost; }
    }

    public jF IncomingServerType
    {
        get { return incomingHostType; }
    }

    public int IncomingPort
    {
        get { return incomingPort; }
    }

    public string IncomingUsername
    {
        get { return incomingUsername; }
    }

    public string IncomingPassword
    {
        get { return incomingPassword; }
    }

    public jE IncomingSecurity
    {
        get { return incomingSecurity; }
    }

}
