/*
 * Checks whether the active database needs a one-off change and, if so, applies it, then runs a
 * fixed list of statements as a single batch. The constructor resolves every statement text once
 * through ResourceLookup.b with key 17 and keeps them in construction order. Execute runs a scalar
 * check, then the optional change command, then the batch. Each of the three steps opens and
 * disposes its own connection from ConnectionManager3.GetActiveInstance(). SQL errors are logged
 * rather than rethrown, so a failed check counts as "no change needed" and a failed batch still
 * lets Execute return normally.
 */
namespace RenvaTia.Data.Administration
{
    public class DatabaseUpgrader
    {
        /// <summary>
        /// Logger bound to this type; used for progress messages and for errors that the catch
        /// blocks swallow.
        /// </summary>
        private readonly log4net.ILog log;

        /// <summary>
        /// Statement texts in the order they are concatenated into the batch; filled only in the
        /// constructor.
        /// </summary>
        private readonly System.Collections.Generic.List<string> statements;

        public DatabaseUpgrader()
        {
            // Each statement string below is resolved with this key, and ExecuteStatements uses
            // the same value for its batch template.
            int key = 17;
            this.log = log4net.LogManager.GetLogger(typeof(DatabaseUpgrader));
            // The list is fully built before any method can run, so Statements and
            // ExecuteStatements never see a partial list.
            this.statements = new System.Collections.Generic.List<string>()
            {
                        Selteza.Shared.Threading.ResourceLookup.b("1B0C3F43314A0B397741357B5C2A1323136F223B090C04247B0C2A4A0F3F4C0E3F730F1335091F5343134A4D384D4237500726710E2A3D142A3A59273C46002712050C39711029310F3B2B022E321D1953063E2422490F192609174F", key),
            Selteza.Shared.Threading.ResourceLookup.b("1A19180B3A3C1030251C60143E1C3F470A342C5E350B1C36233E401E223916311F33410528432B2E0E1D270022250E3D4B32301909160F6B0E41383C37460E2D1A53422E3F685F165B1B043606572C0D122B73", key),
            Selteza.Shared.Threading.ResourceLookup.b("03094E3B3B552651163E0758483E28252D422A55272E2C42255B1C22122A17553E3727172A4A3D0126073E164314444D10280434371B1C4848155E203801390220295618032D11141F304018010A5D072F3D3B3B094322", key),
            Selteza.Shared.Threading.ResourceLookup.b("40043D1C654F3706231F2143513C140F66253D09363C5B4E4131071F013B164104775B231362213D303A061F491E04161F1A09243E2501245C16150E353E0C25510F35082D1E2905222505611B3B005E474B565C1A3A1A0B41453A", key),
            Selteza.Shared.Threading.ResourceLookup.b("63390659043818700A3344335C3B2804254C0C1E2E3C5D38012D580E5F50420224201229180C04015959574E2749323D311E53212D1E064F3D4D762E16604E062F1D3A476D500D1019170F0B37690F095F0C27082F052A7F1D44", key),
            Selteza.Shared.Threading.ResourceLookup.b("67375E1F7C2E78335E2C3B4F155508741A011B450B030F6E433A11662C563C3B243A18542C01075D2F2E373D1C2F75061F1A0D5D045332410A5E2D1A4800170538122253211156711C412208532F2B221D1753", key),
            Selteza.Shared.Threading.ResourceLookup.b("33010A5D661D4650220E5151074D07093526194102054D5A6F38081B44233C4537310317140C4D114815201A1901242D53091B4F7112004D1A2776325267071934430A6967142050320B57224141200E07762224", key),
            Selteza.Shared.Threading.ResourceLookup.b("1B0049256F7161044F0D592D5A633C0D386668391C031F28410F3D47781B2A33102B14125418580413471E742274160F1D2C083B43765B141B3A0E10043E125A6848072D001A0F1D2E3233042979055C5573240A", key),
            Selteza.Shared.Threading.ResourceLookup.b("2634766A1E10532B1C63293B3C1656032C3A48525B2C1010200E3B371C4333340B4F4C4C790D05014F0515392750305A35053375480A2B575E5D1A316C1F10003E393C7B310A2227491C0349532F6A0837021A005D", key),
            Selteza.Shared.Threading.ResourceLookup.b("5B05155D37186613361E40382224286045320A3F46515F0C593E0430140E76390D553D1E06201B2F085203205C523D1101461B51610C56060A640A57552F411129175E05426450310E3B124D050B681A2933572F56", key),
            Selteza.Shared.Threading.ResourceLookup.b("350F414419666D2B49315509273D4361056F0F5F402F463C272E4F116D753916145E3A75364A2B444E1040100F54551E2133184058357F760815471036040D1024302C281A074A2A21166E0C2C5A493F2F75730E7601", key),
            Selteza.Shared.Threading.ResourceLookup.b("4B111962403E335F64384A1F414D5711183244074F01192B00392930092021234E213A6118385742111509433557171E5237136C481465723170391D270D105D2B060B2C2D213F7141221A373C431D360E582A2F2D7A46", key),
            Selteza.Shared.Threading.ResourceLookup.b("07473E43211005165140292016021D624C5953762A3D4B29196C3F4E44285F37344E7D630A7A0615582E476159282F120630521A2E45144338270F135C", key),
            Selteza.Shared.Threading.ResourceLookup.b("1119366F781F60693A050B6447151B241E360D35216D0653780F3A550615053E58095537173313012E5D2C4E523F4D2B4E410766190C4A153B663A44685205403C2D420D140E133F0E1F2C7B3C136A122644571A773C", key),
            Selteza.Shared.Threading.ResourceLookup.b("531147071461015B1E091320633727371E0D2927202619313F483E4629456B01640A3C5913546B57135C095F260F2209400E252C243E0D42454D1F1E11620D6809656D3B5C1E55573B11166B15660C555044414D4E", key),
            Selteza.Shared.Threading.ResourceLookup.b("0725721F6B14230F270F3E19632E0C0F030A6302592B5B4E630954246B414430557B4A06310E4306244E0A050E5E0C0A5E1A243252655726650C38", key),
            Selteza.Shared.Threading.ResourceLookup.b("552E14341F633666561C2A1D0F2E4D105E6A3A34715D1045282C3048462565230F400A426021315852430B1A132B223775320C3364790F52", key),
            Selteza.Shared.Threading.ResourceLookup.b("061E71436E4C4577461D4746493426183E6C3964590A345F781C140B52637567254E2A1C3C5226341B68741F3B361C09290B3817200B39", key),
            Selteza.Shared.Threading.ResourceLookup.b("68303A2D7D7438405E7E4A455931481F60131A533E0558316E09055C7734216E51311D000072160E182F2126776B076E1E4157042B", key),
            Selteza.Shared.Threading.ResourceLookup.b("47184A27261A1763316B1138346E6A4832554028440D56282E5C7459600D363172704776500A3302282B4A3721250742030E5C3776690F74055C", key),
            Selteza.Shared.Threading.ResourceLookup.b("1F36226D7A0A45347E67310F3A363143632F493A76201158564C0E705D3137204C0B605A2254126E18194E053006352A1E790B434B10500C", key),
            Selteza.Shared.Threading.ResourceLookup.b("180A5E21404E552C0E1258552D763E257A421A173C2E0143221E393A173E711766377B", key),
            Selteza.Shared.Threading.ResourceLookup.b("540E3B2C13300B322878287F4B635413233F252E0B202B32430B49753D2C74366A7C611C6E526615283D6C46510505460B4A1E550D2972", key),
            Selteza.Shared.Threading.ResourceLookup.b("162372007F2C2C73444E15211634277463356A412E0B2B3E0B285841560B361433180A0F4401453E452C13373A080B4A4E12514D61326D76", key),
            Selteza.Shared.Threading.ResourceLookup.b("3958226E67236D1C5347433518654965221A555035770C5264237B01041F446A4C2812702B31194E553B45553A7B180277075331224172", key),
            Selteza.Shared.Threading.ResourceLookup.b("0A2C5F624A1D6166625279635943723F62071F170B1A63215000742837150A763F356C670B3F103D5071091203313160710B037E30516F", key),
            Selteza.Shared.Threading.ResourceLookup.b("2E682D345921021C764E0222447C7E400C792F330F72527B0D5E1B7F64615C692D6E32615E60", key),
            Selteza.Shared.Threading.ResourceLookup.b("2E692A0B12375A002A39296C054D52644C3F653A425761360A671C7B1E592C13046E72347565072D287530311F183637131A51490041577F", key),
            Selteza.Shared.Threading.ResourceLookup.b("22340C33712B1B21363C13753B60",key), Selteza.Shared.Threading.ResourceLookup.b("1218341F200A211F090D713E6C540D75363A71600259652E5E30540E4B03175E30622B3F19601528641D091E03", key), Selteza.Shared.Threading.ResourceLookup.b("2466300E14154F550E341259524244772B200C723B7C4212193D4F1B01740B741B311847573E43122A4B2C463F10315E31495E033A377F61", key), Selteza.Shared.Threading.ResourceLookup.b("19214402110B37401145442573", key), Selteza.Shared.Threading.ResourceLookup.b("6C4E3E1074313C751D7A19373D31151B7516241931660E6725047033461A4568192526053E3278574008416E30074F63", key), Selteza.Shared.Threading.ResourceLookup.b("282B407625197D60280E203D306D17155E6D324C2A2821182D3A7D5715042F160F345C1C0A6F1A3B0C6F4E1262521E3C6E1509653F72633739226E", key), Selteza.Shared.Threading.ResourceLookup.b("144F363E3F174641104603215F212636120D7067240F2B744915587331161A52243E48134603375B273241661B6365074001065A62", key), Selteza.Shared.Threading.ResourceLookup.b("6A31661137487D171006040F7561172E223E5126213B6608321E0104211C6F71261629090C6610292D5C1E1063616164010B0E3C5E652F", key), Selteza.Shared.Threading.ResourceLookup.b("1A5205072351051651183E011E5B182A3865725631715D294410336864465C632B08661042041B073C773677170A74151A53771B041F0D04201673364447", key), Selteza.Shared.Threading.ResourceLookup.b("555A7E1C061E21105D10536332763A3355245C2F25423E7C190766006E703C702F5A6E654A0C6A5253645E1E54490A1F7107771F275F04095A5701335E26", key), Selteza.Shared.Threading.ResourceLookup.b("6623700662381110191365642C0E8418A100CDCA360C3D3F741E8508ED18F83904286A18E202548024030B073371E20645500320C381B0E374A", key), Selteza.Shared.Threading.ResourceLookup.b("1E73381C4510210F4E3F69", key), Selteza.Shared.Threading.ResourceLookup.b("3362192D21044A441C0279065E7037391A0A1B5B58183C721B3E6D7548161313322148043D46733106224D37436B5D29442C0E004E44063D", key), Selteza.Shared.Threading.ResourceLookup.b("192A19457031",key)
            };
        }

        /// <summary>
        /// Callers can read the statements but cannot add or remove them, because the wrapper
        /// rejects changes.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Statements
        {
            get
            {
                // A new wrapper is created on each access, but it reads the same underlying list
                // rather than a snapshot.
                return new System.Collections.ObjectModel.ReadOnlyCollection<string>(this.statements);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: check, then the optional change, then the batch, so the
        /// batch always runs after any change the check triggered.
        /// </summary>
        public void Execute()
        {
            // A false result can mean either that no change is needed or that the check failed
            // with a caught exception; both skip the change.
            if (this.RequiresDatabaseChange())
            {
                this.ApplyDatabaseChange();
            }
            // The batch runs whatever the check returned, including when the check or the change
            // failed and logged an error.
            this.ExecuteStatements();
        }

        /// <summary>
        /// Returns true only when the check query's scalar result is zero; caught connection or SQL
        /// failures yield false instead of propagating.
        /// </summary>
        private bool RequiresDatabaseChange()
        {
            // Strings in this method are resolved with key 11, unlike the constructor's key 17.
            int key = 11;
            try
            {
                bool result = false;
                // The logged name comes from AuthenticationMode.DatabaseName, whereas the query
                // below is formatted with the opened connection's Database property.
                this.log.InfoFormat(Selteza.Shared.Threading.ResourceLookup.b("113223EB4C42287ABC69FD9F2C307AAD5CA55C9D5632CA0D3F4CAB8512D682508CE43ABEA6C1BB1F7FFAA0EB8AC262C9F1AECB922F", key), RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName);
                using (System.Data.Common.DbConnection connection = RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    using (System.Data.Common.DbCommand command = Selteza.Shared.Data.DbCommandHelper.CreateCommand(connection))
                    {
                        // The database name is inserted into the command text by string.Format,
                        // not passed as a parameter.
                        command.CommandText = string.Format(Selteza.Shared.Threading.ResourceLookup.b("6E1C1F1A56001C261A111F3562360F020500224D12157535252A392B4D26083F4365681E031F3E4E002F202C0B35043F573212006D683A694F513E1A3C5E3A5C16081F000E0A1C2267", key), command.Connection.Database);
                        // The scalar is unboxed straight to int, so 0 gives true and 1 or 5 give
                        // false. A null or non-int result makes the cast throw, and the catch
                        // blocks below do not handle that exception.
                        result = (int)command.ExecuteScalar() == 0;
                    }
                }

                // The second format argument depends on the result: a fixed text when a change is
                // needed, an empty string otherwise, so one template covers both outcomes.
                this.log.InfoFormat(Selteza.Shared.Threading.ResourceLookup.b("7A1F493E3E73FBD2A77EC005FCF4AF7C0D9823928C89C3259713B9829304605D0F87648DA750DDA957DC857CE131BE262E956F661FBBE3D91A8B1B954E653AEBB8E0C3A8627B81CBEE7304B297CA73114947A040E131AA72B516480FDD52A6144841179700DD949535379494F29349116167DDA16BD17079EA", key), result ? Selteza.Shared.Threading.ResourceLookup.b("6820257451166266007A346807744553610A616F756E605A1D2B", key) : string.Empty, RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName);
                return result;
            }
            catch (System.InvalidOperationException ex)
            {
                // Logs with the same template as the opening message, with the exception attached,
                // then reports false so Execute skips the change.
                this.log.Error(string.Format(Selteza.Shared.Threading.ResourceLookup.b("113223EB4C42287ABC69FD9F2C307AAD5CA55C9D5632CA0D3F4CAB8512D682508CE43ABEA6C1BB1F7FFAA0EB8AC262C9F1AECB922F", key), RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName), ex);
                return false;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Same handling as for InvalidOperationException: log the error and report false.
                this.log.Error(string.Format(Selteza.Shared.Threading.ResourceLookup.b("113223EB4C42287ABC69FD9F2C307AAD5CA55C9D5632CA0D3F4CAB8512D682508CE43ABEA6C1BB1F7FFAA0EB8AC262C9F1AECB922F", key), RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName), ex);
                return false;
            }
        }

        /// <summary>
        /// Runs the single change command against the active database; only SqlException is caught
        /// here.
        /// </summary>
        private void ApplyDatabaseChange()
        {
            // This method's strings use key 3.
            int key = 3;
            try
            {
                this.log.InfoFormat(Selteza.Shared.Threading.ResourceLookup.b("70150D5ED2E65FF72701B6F8584FA9674E596C5E6E5C4F5625364EE186CA6715683FAA2D0A950ABF3998B98F5970C193BD04B2252147", key), RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName);
                using (System.Data.Common.DbConnection connection = RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    using (System.Data.Common.DbCommand command = Selteza.Shared.Data.DbCommandHelper.CreateCommand(connection))
                    {
                        // As in the check, the connection's database name is formatted directly
                        // into the command text.
                        command.CommandText = string.Format(Selteza.Shared.Threading.ResourceLookup.b(">6P7R9I>P>[02H0[1V1T1Y1>:0U8V3[:q7W4W6\\:<6k:a:p:t804e6r494p5P2W6q7n2j7o3l7h5p3X9P7P9a3\\9k:Z0S30b3P60a28", key), command.Connection.Database);
                        // Any affected-row count is ignored; success is judged only by the absence
                        // of an exception.
                        command.ExecuteNonQuery();
                        // Reached only if ExecuteNonQuery returned without throwing, so this
                        // message confirms completion.
                        this.log.InfoFormat(Selteza.Shared.Threading.ResourceLookup.b("=0<1:6:-6$190+=7/%1:g& .\".", key), command.Connection.Database);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // The SQL error is logged and swallowed, so Execute continues to the batch. Any
                // other exception type leaves Execute before the batch runs.
                this.log.Error(string.Format(Selteza.Shared.Threading.ResourceLookup.b("70150D5ED2E65FF72701B6F8584FA9674E596C5E6E5C4F5625364EE186CA6715683FAA2D0A950ABF3998B98F5970C193BD04B2252147", key), RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName), ex);
            }
        }

        /// <summary>
        /// Joins all statements into one command text and sends it in a single round trip on a
        /// fresh connection.
        /// </summary>
        private void ExecuteStatements()
        {
            // Accumulates every formatted statement; it is built before the try block, so
            // formatting errors are not caught below.
            System.Text.StringBuilder batch = new System.Text.StringBuilder();

            int key = 17;

            // Goes through the read-only view, keeping the constructor's order. With an empty list
            // the batch text would be empty.
            foreach (string statement in this.Statements)
            {
                // Each statement is placed into the same key-17 template as format argument {0},
                // and the pieces are appended in order, so three statements yield three template
                // copies back to back.
                batch.AppendFormat(Selteza.Shared.Threading.ResourceLookup.b("5D3B2606616E4F5D5710255123272B4F0D5F407033703029794F11536D043969674D7F764E7F785C1952631803325B48256716766B0962791315600C4756775C6A303058436E4F65455D3E6E03055E5150050536527B", key), statement);
            }

            try
            {
                // Logs the statement count before execution; the same template and count are
                // logged again after success.
                this.log.InfoFormat(Selteza.Shared.Threading.ResourceLookup.b("2D686F431548", key), this.Statements.Count);
                using (System.Data.Common.DbConnection connection = RenvaTia.Data.Connection.ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    using (System.Data.Common.DbCommand command = Selteza.Shared.Data.DbCommandHelper.CreateCommand(connection))
                    {
                        // The whole batch becomes one command text, so the statements are not sent
                        // separately.
                        command.CommandText = batch.ToString();
                        command.ExecuteNonQuery();
                        this.log.InfoFormat(Selteza.Shared.Threading.ResourceLookup.b("2D686F431548", key), this.Statements.Count);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Batch failures are logged with a fixed message and the exception, and are not
                // rethrown.
                this.log.Error(Selteza.Shared.Threading.ResourceLookup.b("0F30553D052B1006130E232F2E2A053923306E71610D4501022318110D0C2D36760A150B1133171427241D13141E317C", key), ex);
            }
        }
    }
}
