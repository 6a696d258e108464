namespace RenvaTia.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using RenvaTia.Stores.Platforms.PayPal;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// Convenience class that works with PayPal Authentication Type, Username, Password, Signature, and Certificate
    /// </summary>
    // The fields are read under the entities' names: <prefix>UserName, <prefix>Certificate, <prefix>CredentialType

    public class PayPalCredentialWrapper
    {
        EntityBase2 parentEntity;
        string prefix = "";

        /// <summary>
        /// Creates a new instance of the PayPal Credentials object
        /// </summary>
        /// <param name="parentEntity">The entity which contains the logon data fields.</param>
        /// <param name="prefix">The prefix of the field names. ex. Prefix of WebLogonType would be "Web"</param>
        public PayPalCredentialWrapper(EntityBase2 parentEntity, string prefix)
        {
            if (parentEntity == null)
            {
                throw new ArgumentNullException("parentEntity");
            }
            if (prefix == null)
            {
                throw new ArgumentNullException("prefix");
            }

            this.parentEntity = parentEntity;
            this.prefix = prefix;

            VerifyFieldExistence(parentEntity);
        }

        /// <summary>
        /// Gets the authentication type.
        /// </summary>
        public PayPalCredentialType GetCredentialType()
        {
            return (PayPalCredentialType)(short)parentEntity.Fields[prefix + "CredentialType"].CurrentValue;
        }

        /// <summary>
        /// Sets the authentication type.
        /// </summary>
        public void SetCredentialType(PayPalCredentialType value)
        {
            parentEntity.SetNewFieldValue(prefix + "CredentialType", (short)value);
        }

        /// <summary>
        /// Gets the API user name.
        /// </summary>
        public string GetStringField1()
        {
            return (string)parentEntity.Fields[prefix + "UserName"].CurrentValue;
        }

        /// <summary>
        /// Sets the API user name.
        /// </summary>
        public void SetStringField1(string value)
        {
            parentEntity.SetNewFieldValue(prefix + "UserName", value);
        }

        /// <summary>
        /// Gets the API password.
        /// </summary>
        public string GetStringField2()
        {
            return (string)parentEntity.Fields[prefix + "Password"].CurrentValue;
        }

        /// <summary>
        /// Sets the API password.
        /// </summary>
        public void SetStringField2(string value)
        {
            parentEntity.SetNewFieldValue(prefix + "Password", value);
        }

        /// <summary>
        /// Gets the API signature.
        /// </summary>
        public string GetStringField3()
        {
            return (string)parentEntity.Fields[prefix + "Signature"].CurrentValue;
        }

        /// <summary>
        /// Sets the API signature.
        /// </summary>
        public void SetStringField3(string value)
        {
            parentEntity.SetNewFieldValue(prefix + "Signature", value);
        }

        /// <summary>
        /// Gets the API certificate.
        /// </summary>
        public byte[] GetBinaryField()
        {
            return (byte[])parentEntity.Fields[prefix + "Certificate"].CurrentValue;
        }

        /// <summary>
        /// Sets the API certificate.
        /// </summary>
        public void SetBinaryField(byte[] value)
        {
            parentEntity.SetNewFieldValue(prefix + "Certificate", value);
        }

        /// <summary>
        /// Defensive coding to ensure developers adding fields to paypalish type places remember to add fields for all three
        /// </summary>
        private void VerifyFieldExistence(EntityBase2 entity)
        {
            // If any are null then there's a no go
            List<string> field = new List<string>()
                {
                    prefix + "UserName",
                    prefix + "Password",
                    prefix + "Signature",
                    prefix + "Certificate",
                    prefix + "CredentialType",
                }
                .Where(x => entity.Fields[x] == null)
                .ToList();

            if (field.Count > 0)
            {
                throw new InvalidOperationException("The field(s) " + string.Join(", ", field.ToArray()));
            }
        }

        /// <summary>
        /// Clones this object
        /// </summary>
        public PayPalCredentialWrapper Clone()
        {
            return new PayPalCredentialWrapper(EntityCollectionHelper.Clone(parentEntity), prefix);
        }

        /// <summary>
        /// Copies one PayPalCredentialWrapper object to another
        /// </summary>
        public static void CopyCredentials(EntityBase2 sourceEntity, EntityBase2 targetEntity, string prefix)
        {
            PayPalCredentialWrapper source = new PayPalCredentialWrapper(sourceEntity, prefix);
            PayPalCredentialWrapper target = new PayPalCredentialWrapper(targetEntity, prefix);

            target.SetCredentialType(source.GetCredentialType());
            target.SetStringField1(source.GetStringField1());
            target.SetStringField2(source.GetStringField2());
            target.SetBinaryField(source.GetBinaryField());
            target.SetStringField3(source.GetStringField3());
        }

        /// <summary>
        /// Compares one object to another.
        /// </summary>
        public override bool Equals(object obj)
        {
            PayPalCredentialWrapper paypalCredentials = obj as PayPalCredentialWrapper;
            if (paypalCredentials == null)
            {
                return false;
            }

            return ((GetCredentialType() == paypalCredentials.GetCredentialType()) &&
                    (GetStringField1() == paypalCredentials.GetStringField1()) &&
                    (GetStringField2() == paypalCredentials.GetStringField2()) &&
                    (GetStringField3() == paypalCredentials.GetStringField3()) &&
                    (StructuralComparisons.StructuralEqualityComparer.Equals(GetBinaryField(), paypalCredentials.GetBinaryField())));
        }

        /// <summary>
        /// Not Equals
        /// </summary>
        public static bool NotEqual(PayPalCredentialWrapper first, PayPalCredentialWrapper second)
        {
            return !first.Equals(second);
        }

        /// <summary>
        /// Equals
        /// </summary>
        public static bool Equal(PayPalCredentialWrapper first, PayPalCredentialWrapper second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Gets the hash code of the values
        /// </summary>
        public override int GetHashCode()
        {
            string key = GetCredentialType().ToString() + GetStringField1() + GetStringField2() + GetStringField3();
            if (GetBinaryField() != null)
            {
                key = Convert.ToBase64String(GetBinaryField());
            }

            return key.GetHashCode();
        }
    }
}
