using System;
using RenvaTia.Stores.Platforms.PayPal.WebServices;
using System.Web.Services.Protocols;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using Selteza.Shared;

namespace RenvaTia.Stores.eBay.PayPal
{
    /// <summary>
    /// Utility class for creating the session we talk to PayPal with
    /// </summary>
    public partial class PayPalApiSession
    {
        // whether we talk to the live server or to the sandbox
        static bool liveServer = true;

        // property to let the user override which API server they're communicating with
        public static bool UseLiveServer
        {
            get
            {
                return liveServer;
            }
            set
            {
                // This is process-wide. It only affects sessions created after the change, because
                // the URL is fixed when a session is built.
                liveServer = value;
            }
        }

        // gets back the API version we're using
        public static string ApiVersion
        {
            get
            {
                // This value overwrites request.Version on every request sent.
                return "101.0";
            }
        }

        // gets back the url string to use for the server we're communicating with (live or sandbox).  This is
        // determined by the value of UseLiveServer.
        private static string GetApiUrl(bool useSignature)
        {
            // Signature accounts use the api-aa-3t host and certificate accounts use api-3t. The
            // sandbox uses a single host for both.
            if (UseLiveServer)
            {
                if (useSignature)
                {
                    return "https://api-aa-3t.paypal.com/2.0/";
                }
                else
                {
                    return "https://api-3t.paypal.com/2.0/";
                }
            }
            else
            {
                return "https://api-3t.sandbox.paypal.com/2.0/";
            }
        }

        // executes the request for the account to be tested
        public static AbstractResponseType ExecuteRequest(AbstractRequestType request)
        {
            return ExecuteRequest(PayPalAccount.GetMerchantAccount(), request);
        }

        /// <summary>
        /// Executes the given PayPal request object.  
        /// </summary>
        private static AbstractResponseType ExecuteRequest(string username, string password, string signature, bool certificate, AbstractRequestType request)
        {
            // set the version and method name
            request.Version = ApiVersion;
            // Example: TransactionSearchRequestType gives "TransactionSearch". That name must
            // match a method on the SOAP binding. If it doesn't, the reflection lookup fails and
            // the error surfaces as a "Could not communicate with PayPal" exception.
            string methodName = GetMethodName(request);

            // log the request
            PayPalLogEntry logEntry = new PayPalLogEntry(PayPalLogSource.RenvaTia, methodName);
            logEntry.SetRequest(request);

            // create the session
            PayPalApiSession.ApiService session = CreateSession(username, password, signature, certificate);

            // run the request
            AbstractResponseType response;
            // Only the SSL/TLS secure-channel failure is retried, and only once. The loop
            // therefore sends the request at most twice.
            int retries = 1;
            while (true)
            {
                try
                {
                    response = session.ExecuteRequest(request, methodName);
                }
                catch (WebException webException)
                {
                    // a catch for the the random failed requests - we can usually go back and re-send the request
                    if (webException.Message.IndexOf("The request was aborted: Could not create SSL/TLS secure channel.") != -1)
                    {
                        // retry it one more time
                        if (retries > 0)
                        {
                            retries--;
                            // Resends the same request object on the same session.
                            continue;
                        }

                        throw new Exception("Could not communicate with PayPal.  " + webException.Message, webException);
                    }

                    // Any other WebException is not retried.
                    throw new Exception("Could not communicate with PayPal.  " + webException.Message, webException);
                }
                catch (Exception ex)
                {
                    // Every failure is rethrown with the same prefix, and the original exception
                    // is kept as the inner exception.
                    throw new Exception("Could not communicate with PayPal.  " + ex.Message, ex);
                    
                }
                // Only reached on success, which is the only way response gets assigned.
                break;
            }

            // The response is logged before its errors are checked, so error responses are logged
            // too. The request was logged before sending, so it is logged even when the send
            // throws.
            logEntry.SetResponse(response);

            if (response.Errors != null && response.Errors.Length > 0)
            {
                string errors = "";
                foreach (ErrorType error in response.Errors)
                {
                    // Messages are joined with a trailing period each. For example, errors "A" and
                    // "B" give "A.B.".
                    errors += error.LongMessage + ".";
                }

                // Any Errors entry makes the whole call fail, even when the response carries other
                // data.
                throw new Exception("PayPal error: " + errors);
            }

            return response;
        }

        /// <summary>
        /// Determines the correct method name to use for the given request
        /// </summary>
        private static string GetMethodName(AbstractRequestType request)
        {
            // figure out the method name - it should be the request name without the "RequestType"
            string methodName = request.GetType().Name.Replace("RequestType", "");

            return methodName;
        }

        // creates a session for communicating with the server
        private static PayPalApiSession.ApiService CreateSession(string username, string password, string signature, bool certificate)
        {
            // install the PayPal certificate policy
            ServicePointManager.CertificatePolicy = new PayPalCertificatePolicy();

            PayPalApiSession.ApiService service = new PayPalApiSession.ApiService();

            // create the credentials
            UserIdPasswordType credentials = new UserIdPasswordType();
            credentials.Username = username;
            credentials.Password = password;
            // The subject is always sent empty.
            credentials.Subject = "";

            // create the header
            service.RequesterCredentials = new CustomSecurityHeaderType();
            service.RequesterCredentials.Credentials = credentials;

            // set the URL
            service.Url = GetApiUrl(!certificate);

            // if we are using a security certificate, create it
            if (certificate)
            {
                // With certificate authentication, the username is used as the name to look up in
                // the certificate stores.
                X509Certificate clientCertificate = FindCert(username);
                service.ClientCertificates.Add(clientCertificate);
            }
            else
            {
                // add the signature instead
                credentials.Signature = signature;

                // remove the certificate
                service.ClientCertificates.Clear();
            }
            
            return service;
        }

        // attempts to validate the credentials given, by using a request which would otherwise
        // fail - if no error was returned by PayPal, then the credentials are good
        public static bool ValidateCredentials(Form owner, string username, string password, string signature, bool certificate)
        {
            // make sure the username is okay
            if (username == "")
            {
                // In certificate mode the username field holds the certificate name, so the
                // message asks for the certificate.
                if (certificate)
                {
                    MessageBox.Show(owner, "You must specify your PayPal API certificate.  Please see the example picture for more details.", "PayPal");
                }
                else
                {
                    MessageBox.Show(owner, "You must specify your PayPal API username.  This can be found in the \"Portfolio\" listing under \"API Access\" on https://www.paypal.com", "PayPal");
                }

                return false;
            }

            // make sure the password is okay
            if (password == "")
            {
                MessageBox.Show(owner, "You must specify your PayPal API password.  This can be found in the \"Portfolio\" listing under \"API Access\" on https://www.paypal.com", "PayPal");
                return false;
            }

            // make sure the signature is okay
            if (signature == "" && !certificate)
            {
                // A signature is required only for signature authentication. Certificate mode
                // ignores it.
                MessageBox.Show(owner, "You must specify your PayPal signature.  This can be found in the \"Portfolio\" listing under \"API Access\" on https://www.paypal.com", "PayPal");
                return false;
            }

            // show the hour glass
            owner.Refresh();
            Cursor.Current = Cursors.WaitCursor;

            // get some transactions
            TransactionSearchRequestType request = new TransactionSearchRequestType();
            request.TransactionID = "abc";

            // try to run the request
            try
            {
                // Uses the credentials typed in, not the stored merchant account.
                ExecuteRequest(username, password, signature, certificate, request);
            }
            catch (Exception ex)
            {
                // could not run the request - must be a bad set of credentials
                MessageBox.Show(owner, "RenvaTia could not validate your PayPal account details:\n" + ex.Message, "PayPal", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Any failure gives false: connection problems, a missing certificate, or an error
                // returned by PayPal.
                return false;
            }

            // True only when PayPal returned no Errors entries for the search.
            return true;
        }

        // finds the certificate with the given name
        private static X509Certificate FindCert(string name)
        {
            IntPtr store = IntPtr.Zero;
            IntPtr context = IntPtr.Zero;

            // attempt to find the certificate in the local computer/my store
            int storeFlags = 163840;
            store = Crypto32API.CertOpenStore((IntPtr)10, 0, IntPtr.Zero, storeFlags, "MY");

            if (store != IntPtr.Zero)
            {
                // enumerate certificates and find if there is a matching one
                while (IntPtr.Zero != (context = Crypto32API.CertEnumCertificatesInStore(store, context)))
                {
                    X509Certificate machineCertificate = new X509Certificate(context);

                    // This is a case-insensitive substring match of the trimmed name against the
                    // subject name. The first match wins, and the local computer store is searched
                    // before the current user store.
                    if (machineCertificate.GetName().ToLower().IndexOf(name.Trim().ToLower()) >= 0)
                    {
                        // The store is closed before the matching certificate is returned.
                        Crypto32API.CertCloseStore(store, 0);
                        return machineCertificate;
                    }
                }
            }

            Crypto32API.CertCloseStore(store, 0);

            // attempt to find the certificate in the current user/my store
            storeFlags = 98304;
            store = Crypto32API.CertOpenStore((IntPtr)10, 0, IntPtr.Zero, storeFlags, "MY");

            if (store != IntPtr.Zero)
            {
                // enumerate certificates and find if there is a matching one
                while (IntPtr.Zero != (context = Crypto32API.CertEnumCertificatesInStore(store, context)))
                {
                    X509Certificate userCertificate = new X509Certificate(context);

                    if (userCertificate.GetName().ToLower().IndexOf(name.Trim().ToLower()) >= 0)
                    {
                        Crypto32API.CertCloseStore(store, 0);
                        return userCertificate;
                    }
                }
            }

            Crypto32API.CertCloseStore(store, 0);

            // Reached only when neither store holds a matching certificate.
            throw new Exception("RenvaTia could not find the API Certificate, '" + name +
                    "', on your local computer's certificate store.  This is most likely a problem on this computer." + 
                    "  Please have your RenvaTia administrator ensure that the certificate is installed in your certificate store.  " +
                    "Note that the local computer store should be first preferred, before the current user store.");
        }

        // validates the the response was a valid one - checks for error condition
        public static void ValidateResponse(AbstractResponseType response)
        {
            // Joins messages the same way ExecuteRequest does, but throws without the "PayPal
            // error:" prefix.
            if (response.Errors != null && response.Errors.Length > 0)
            {
                // gather up the error messages
                string errors = "";
                foreach (ErrorType error in response.Errors)
                {
                    errors += error.LongMessage + ".";
                }

                // bail
                throw new Exception(errors);
            }
        }
        #region Private Members

        // house keeping
        private PayPalApiSession()
        {

        }

        // An implementation of the actual object that talks to the PayPal backend - this is
        // basically the generated proxy stuff
        private class ApiService : PayPalAPISoapBinding
        {
            public ApiService() { }


            // executes the given request with the given method name
            public AbstractResponseType ExecuteRequest(AbstractRequestType request, string methodName)
            {
                // get the method information
                MethodInfo method = GetType().GetMethod(methodName);

                // get the parameter information - this should exist
                Type parameterType = method.GetParameters()[0].ParameterType;

                // create an instance of the parameter type
                object parameter = Activator.CreateInstance(parameterType);

                // set the value of the parameter value to be the request we were given
                FieldInfo[] fields = parameter.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                // The generated method takes a wrapper object rather than the request itself, so
                // this builds that wrapper and stores the request in its first public field
                // declared on the wrapper type. This assumes each wrapper declares the request as
                // that first field.
                fields[0].SetValue(parameter, request);

                // now invoke the method (which actually sends the request)
                object[] results = Invoke(methodName, new object[] { parameter });

                // return the response
                return (AbstractResponseType)results[0];
            }
        }
        #endregion
    }
}
