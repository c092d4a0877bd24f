using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;

namespace ElectricCalc
{
    class FormulaCalculator
    {
        /// <summary>
        /// Relative folder holding three plain text files: dinor.dll with the product ID or the
        /// "dinor ok" marker, mode.dll with the expiry time, and cell.dll with the last run time.
        /// </summary>
        private string activationFolder = "Windows/tabletop597";
        /// <summary>
        /// Returns first*second, e.g. "3","4" gives "12". "abc","4" gives "0" because the catch
        /// leaves c at 0.
        /// </summary>
        public string Multiply(string first, string second)
        {

            double c = 0;
            double a = 0;
            double b = 0;
			
            try
            {
            a = Convert.ToDouble(first);
            b = Convert.ToDouble(second);

            c = a * b;

            }
            catch
            {                
            }
            return c.ToString();
        }

        /// <summary>
        /// The locals are assigned in swapped order (a holds second, b holds first), yet c = b / a
        /// still yields first/second: "12","4" gives "3". "5","0" returns infinity text rather than
        /// "0".
        /// </summary>
        public string Divide(string first, string second)
        {            
            double c = 0;
            double a = 0;
            double b = 0;
            try
            {
                a = Convert.ToDouble(second);
                b = Convert.ToDouble(first);

                c = b / a;

            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// Returns sqrt(first*second): "2","8" gives "4". A negative product makes Math.Sqrt return
        /// NaN, not 0.
        /// </summary>
        public string ProductRoot(string first, string second)
        {            
            double c = 0;
            double a = 0;
            double b = 0;            
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                c = Math.Sqrt(a * b);
            }
            catch
            {                
            }
            return c.ToString();
        }

        /// <summary>
        /// Returns first/second, the same result as Divide, ReciprocalRatio, QuotientOfSecond,
        /// QuotientValue, QuotientCheck and RatioAlt.
        /// </summary>
        public string Ratio(string first, string second)
        {            
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                a = c / b;
            }
            catch
            {
            }

            return a.ToString();
        }

        /// <summary>
        /// Also first/second; only the local names differ from Ratio.
        /// </summary>
        public string ReciprocalRatio(string first, string second)
        {           
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(second);
                b = Convert.ToDouble(first);

                a = b / c;
            }
            catch
            {
            }

            return a.ToString();
        }

        /// <summary>
        /// Returns sqrt(first/second): "18","2" gives "3". A negative ratio gives NaN.
        /// </summary>
        public string RatioRoot(string first, string second)
        {            
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(second);
                b = Convert.ToDouble(first);

                a = Math.Sqrt(b / c);
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// Also first/second. second is held in a, so a zero second gives infinity or NaN text.
        /// </summary>
        public string QuotientOfSecond(string first, string second)
        {            
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(first);
                a = Convert.ToDouble(second);

                b = c / a;
            }
            catch
            {                
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns first/second²: "20","2" gives 20/4 = "5".
        /// </summary>
        public string RatioOverSquare(string first, string second)
        {            
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(first);
                a = Convert.ToDouble(second);

                b = c / (a * a);
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns first²/second: "6","4" gives 36/4 = "9". SquareByRatio computes the same.
        /// </summary>
        public string SquareOverRatio(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(second);
                a = Convert.ToDouble(first);

                b = a * a / c;
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns first*second, the same as Multiply.
        /// </summary>
        public string Product(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(first);
                a = Convert.ToDouble(second);

                b = c * a;
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns first²*second, since a holds first and c holds second: "3","2" gives "18".
        /// </summary>
        public string SquareTimesProduct(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(second);
                a = Convert.ToDouble(first);

                b = a * a * c;
            }
            catch
            {                
            }
            return b.ToString();
        }

        /// <summary>
        /// Same formula as SquareOverRatio, first²/second.
        /// </summary>
        public string SquareByRatio(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                c = Convert.ToDouble(second);
                a = Convert.ToDouble(first);

                b = a * a / c;
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns first*second/third: "2","6","3" gives "4". RatioTimesProduct and ProductOverLast
        /// compute the same.
        /// </summary>
        public string ProductOverThird(string first, string second, string third)
        {            
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            try
            {
                b = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                h = Convert.ToDouble(third);

                a = b * c / h;
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// h holds first, a second and b third, so h * a / b is again first*second/third.
        /// </summary>
        public string RatioTimesProduct(string first, string second, string third)
        {
            
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            try
            {
                h = Convert.ToDouble(first);
                a = Convert.ToDouble(second);
                b = Convert.ToDouble(third);

                c = h * a / b;
            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// first*second/third once more; the result is kept in h.
        /// </summary>
        public string ProductOverLast(string first, string second, string third)
        {            
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            try
            {
                b = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                a = Convert.ToDouble(third);

                h = b * c / a;
            }
            catch
            {
            }
            return h.ToString();
        }

        /// <summary>
        /// Runs the trial check and fills ActivationState; the three parameters are not read. With
        /// no state folder it starts a new ten-day trial. Otherwise it reads dinor.dll and either
        /// reports activation or compares the stored expiry and last run times with the clock.
        /// Dates are written with DateTime.ToString and read with Convert.ToDateTime, both
        /// culture-dependent, so reading relies on the same culture settings as writing. I/O and
        /// parse exceptions here are not caught and reach the caller.
        /// </summary>
        public void CheckActivation(string first, string second, string third)
        {
            if (System.IO.Directory.Exists(activationFolder) == true)
            {
                System.DateTime currentDate = System.DateTime.Now;
                // Taken before any file is read, so cell.dll later records the time this check
                // began.
                string  currentTime = currentDate.ToString();
            
                System.IO.StreamReader idReader = new System.IO.StreamReader(activationFolder + "/dinor.dll");
                // Only the first line counts. Exactly "dinor ok" means activated; anything else is
                // treated as a nine-character product ID.
                string productId = idReader.ReadLine();
                idReader.Close();

                if (productId != "dinor ok")
                {
                    System.IO.StreamReader expiryReader = new System.IO.StreamReader(activationFolder + "/mode.dll");
                    DateTime pre = Convert.ToDateTime(expiryReader.ReadLine());
                    expiryReader.Close();

                    System.IO.StreamReader lastRunReader = new System.IO.StreamReader(activationFolder + "/cell.dll");
                    DateTime now = Convert.ToDateTime(lastRunReader.ReadLine());
                    lastRunReader.Close();

                    // The trial stays open only if both the last recorded run and the current
                    // clock are before the expiry. Example: expiry on day 10, last run on day 3
                    // and clock on day 4 keeps it open with 6 days left.
                    if (now < pre && DateTime.Now < pre)
                    {
                        // A last run later than the current clock means the clock went backwards.
                        // In that case the expiry is cut to one day from now and one day is
                        // reported.
                        if (now > DateTime.Now)
                        {
                            System.IO.StreamWriter expiryWriter = new System.IO.StreamWriter(activationFolder + "/mode.dll");
                            expiryWriter.Write(System.DateTime.Now.AddDays(1).ToString());
                            expiryWriter.Flush();
                            expiryWriter.Close();
                            MessageBox.Show("Осталось дней: 1", "Активация программы", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            ActivationState.RemainingDays = "1";
                            ActivationState.ActivationStatus = "1";
                        }
                        else
                        {
                            // Subtracts calendar dates (pre.Date minus Today), so the expiry's
                            // time of day is ignored: an expiry on the 20th at 09:00 with today
                            // the 15th gives 5.
                            TimeSpan remaining = (pre.Date - System.DateTime.Today);
                            MessageBox.Show("Осталось дней: " + remaining.Days.ToString(), "Активация программы", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            ActivationState.RemainingDays = remaining.Days.ToString();
                            ActivationState.ActivationStatus = "1";
                        }

                        
                        // Storing this start time is what lets the next run notice a clock set
                        // back before it.
                        System.IO.StreamWriter lastRunWriter = new System.IO.StreamWriter(activationFolder + "/cell.dll");
                        lastRunWriter.Write(currentTime);
                        lastRunWriter.Flush();
                        lastRunWriter.Close();
                    }
                    else 
                    {
                        // When the block came from the clock reaching the expiry, the stored last
                        // run is then at or past the expiry. A later run with the clock set back
                        // therefore still fails the now < pre test.
                        System.IO.StreamWriter lockWriter = new System.IO.StreamWriter(activationFolder + "/cell.dll");
                        lockWriter.Write(System.DateTime.Now.ToString());
                        lockWriter.Flush();
                        lockWriter.Close();
                        MessageBox.Show("Программа заблокирована", "Активация программы", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        ActivationState.RemainingDays = "0";
                        ActivationState.ActivationStatus = "0";
                    }
        
                    // Reached in both the open and the blocked case, so the ID and expected code
                    // are set whenever the product is not activated.
                    ActivationState.ActivationId = productId;
                    
                    // Same nine symbols in the same order as symbolTable in the first-run branch.
                    // The code derivation depends on both lists matching.
                    ArrayList symbols = new ArrayList();
                    symbols.Add("5");
                    symbols.Add("1");
                    symbols.Add("A");
                    symbols.Add("9");
                    symbols.Add("B");
                    symbols.Add("F");
                    symbols.Add("2");
                    symbols.Add("4");
                    symbols.Add("C");
                    
                    string digits = "";
                    // Turns each of the ID's first nine characters into its position in the list,
                    // giving one decimal digit each. The ID is expected to be nine characters from
                    // this list, as the first-run branch writes it.
                    for (int i = 0; i < symbols.Count; i++)
                    {
                        digits += symbols.IndexOf(productId[i].ToString()).ToString();
                    }

                    // A nine-digit string is at most 999,999,999, which fits in Int32.
                    int number = Convert.ToInt32(digits);

                    // For IDs from the first-run branch the digit string lies between 515151616
                    // and 538384848. The code is therefore between 3,678,554 and 26,911,786, at
                    // most eight digits and within textBox1's MaxLength of 10.
                    ActivationState.ActivationCode = number - 511473062;
                }
                else
                {
                    // ActivationId, RemainingDays and ActivationCode keep whatever they held,
                    // which is their defaults on a fresh start.
                    ActivationState.ActivationStatus = "2";
                }                
            }
            else
            {
                System.DateTime now = System.DateTime.Now;

                // The expiry is ten days ahead at the same time of day; startText becomes the
                // first last-run value.
                System.DateTime expiryDate = now.AddDays(10);
                string expiryText = expiryDate.ToString();
                string startText = System.DateTime.Now.ToString();
                System.IO.Directory.CreateDirectory(activationFolder);

                
                string[] symbolTable = { "5", "1", "A", "9", "B", "F", "2", "4", "C" };
                Random rnd = new Random();

                // The ID always starts with the symbol at index 5, and newDigits starts with the
                // matching digit "5". This keeps newDigits equal to what the reading branch
                // rebuilds from the ID.
                string newId = symbolTable[5];
                string newDigits = "5";
                // Random.Next excludes its upper bound: Next(1,4) gives 1–3, Next(5,9) gives 5–8,
                // Next(1,5) gives 1–4 and Next(6,9) gives 6–8. Index 0 is never drawn here.
                int index = rnd.Next(1, 4);
                newId += symbolTable[index];
                newDigits += index.ToString();
                
                index = rnd.Next(5, 9);
                newId += symbolTable[index];
                newDigits += index.ToString();
                
                index = rnd.Next(1, 4);
                newId += symbolTable[index];
                newDigits += index.ToString();

                index = rnd.Next(5, 9);
                newId += symbolTable[index];
                newDigits += index.ToString();
                
                index = rnd.Next(1, 5);
                newId += symbolTable[index];
                newDigits += index.ToString();

                index = rnd.Next(6, 9);
                newId += symbolTable[index];
                newDigits += index.ToString();
                
                index = rnd.Next(1, 5);
                newId += symbolTable[index];
                newDigits += index.ToString();

                index = rnd.Next(6, 9);
                newId += symbolTable[index];
                newDigits += index.ToString();
                
                string idText = newId;
                // Subtracts the same offset as the reading branch, so an ID produces the same code
                // now as when it is read back on a later run.
                ActivationState.ActivationCode = Convert.ToInt32(newDigits);
                ActivationState.ActivationCode -= 511473062;

                // Written without a newline; ReadLine on the next run still returns the whole ID.
                System.IO.StreamWriter idWriter = new System.IO.StreamWriter(activationFolder + "/dinor.dll");
                idWriter.Write(idText);
                idWriter.Flush();
                idWriter.Close();

                System.IO.StreamWriter expiryFileWriter = new System.IO.StreamWriter(activationFolder + "/mode.dll");
                expiryFileWriter.Write(expiryText);
                expiryFileWriter.Flush();
                expiryFileWriter.Close();

                System.IO.StreamWriter lastRunFileWriter = new System.IO.StreamWriter(activationFolder + "/cell.dll");
                lastRunFileWriter.Write(startText);
                lastRunFileWriter.Flush();
                lastRunFileWriter.Close();

                ActivationState.ActivationId = newId.ToString();
                ActivationState.RemainingDays = "10";
                ActivationState.ActivationStatus = "1";

                MessageBox.Show("Осталось дней: " + "10", "Активация программы", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        
        /// <summary>
        /// Writes only on an exact string match with ActivationState.ActivationCode, so
        /// CheckActivation must have run earlier in the process to set that code. Replacing the ID
        /// with "dinor ok" makes the next CheckActivation set status "2"; ActivationState itself is
        /// left unchanged here. Leading zeros or spaces in code prevent a match.
        /// </summary>
        public void VerifyRegistration(string code)
        {
            if (code == ActivationState.ActivationCode.ToString())
            {
                System.IO.StreamWriter idWriter = new System.IO.StreamWriter(activationFolder + "/dinor.dll");
                idWriter.Write("dinor ok");
                idWriter.Flush();
                idWriter.Close();
            }
        }

        /// <summary>
        /// Returns first/second, the same as QuotientCheck and RatioAlt.
        /// </summary>
        public string QuotientValue(string first, string second)
        {
            double a = 0;
            double b = 0;            
            double c = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                c = a / b;
            }
            catch
            {
            }
            return c.ToString();
        }

        public string QuotientCheck(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                c = a / b;
            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// Returns first*second, the same as ProductAlt.
        /// </summary>
        public string ProductCheck(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                c = a * b;
            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// Returns 1/value: "4" gives 0.25. "0" gives infinity text because 1 / 0.0 does not throw.
        /// InvertValue is identical.
        /// </summary>
        public string Reciprocal(string value)
        {
            double a = 0;
            double b = 0;
            try
            {
                a = Convert.ToDouble(value);
                b = 1 / a;
            }
            catch
            {
            }
            return b.ToString();
        }

        public string InvertValue(string value)
        {
            double a = 0;
            double b = 0;
            try
            {
                a = Convert.ToDouble(value);
                b = 1 / a;
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns first/second.
        /// </summary>
        public string RatioAlt(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                c = a / b;
            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// Returns second*first, which equals first*second.
        /// </summary>
        public string ProductAlt(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                
                c = b * a;
            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// Unlike the other quotient methods this divides second by first: "2","10" gives "5".
        /// </summary>
        public string QuotientAlt(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                c = b / a;
            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// Returns first²*second*third: "2","3","5" gives 4*3*5 = 60.
        /// </summary>
        public string SquaredProductOfThree(string first, string second, string third)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                c = Convert.ToDouble(third);

                h = a * a * b * c;
            }
            catch
            {
            }
            return h.ToString();
        }

        /// <summary>
        /// Returns sqrt(first/(second*third)): "50","2","1" gives "5". A negative ratio gives NaN.
        /// </summary>
        public string SqrtRatioOfProduct(string first, string second, string third)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                c = Convert.ToDouble(third);

                h = Math.Sqrt(a / (b * c));
            }
            catch
            {
            }
            return h.ToString();
        }

        /// <summary>
        /// Returns first/(second²*third): "36","3","2" gives 36/18 = "2".
        /// RatioOverSquaredProductAlt computes the same.
        /// </summary>
        public string RatioOverSquaredProduct(string first, string second, string third)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                c = Convert.ToDouble(third);

                h = a / (b * b * c);
            }
            catch
            {
            }
            return h.ToString();
        }

        /// <summary>
        /// Same formula as RatioOverSquaredProduct.
        /// </summary>
        public string RatioOverSquaredProductAlt(string first, string second, string third)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                c = Convert.ToDouble(third);

                h = a / (b * b * c);
            }
            catch
            {
            }
            return h.ToString();
        }
        
        /// <summary>
        /// Returns π·value²: "2" gives about 12.566. RadiusFromArea reverses it.
        /// </summary>
        public string CircleArea(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = Math.PI * (a * a);
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Returns π·value²/4, the area from a diameter: "2" gives about 3.1416.
        /// </summary>
        public string CircleAreaFromDiameter(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = Math.PI * (a * a) / 4;
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Reverses CircleAreaFromDiameter with sqrt(4·value/π), so an input of π gives 2. A
        /// negative area gives NaN.
        /// </summary>
        public string DiameterFromArea(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = Math.Sqrt((a * 4) / Math.PI);
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Reverses CircleArea with sqrt(value/π).
        /// </summary>
        public string RadiusFromArea(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = Math.Sqrt(a / Math.PI);
            }
            catch
            {
            }
            return b.ToString();
        }

        public string Double(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = a * 2;
            }
            catch
            {
            }
            return b.ToString();
        }

        public string Half(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = a / 2;
            }
            catch
            {
            }
            return b.ToString();
        }
        
        public string SumValues(ArrayList values)
        {
            double a = 0;

            try
            {
                int count = values.Count;
                
                for (int i = 0; i < count; i++)
                {
                    a += Convert.ToDouble(values[i]);
                }
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// Returns the reciprocal of the sum of reciprocals: {"3","6"} gives 1/(1/3+1/6) = 2. A
        /// failing item leaves a at 0. A zero item makes c infinite and the result 0. An empty list
        /// leaves c at 0 and the result at positive infinity.
        /// </summary>
        public string ProductOverSum(ArrayList values)
        {
            double a = 0;

            try
            {
                int count = values.Count;
                double c = 0;
                for (int i = 0; i < count; i++)
                {
                    c += 1 / Convert.ToDouble(values[i]);
                }

                a = 1 / c;
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// Multiplies the four inputs by the fixed factor 4.44: "1","1","1","1" gives 4.44. The
        /// next four methods solve the same relation for one factor, taking the product as first
        /// and the other three factors as the remaining arguments.
        /// </summary>
        public string TransformerEmf(string first, string second, string third, string fourth)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            double j = 0;

            try
            {
                b = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                h = Convert.ToDouble(third);
                j = Convert.ToDouble(fourth);

                a = b * c * h * j * 4.44;
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// Returns first/(second*third*fourth*4.44): "444","10","10","1" gives 444/444 = 1.
        /// </summary>
        public string TransformerFluxFromEmf(string first, string second, string third, string fourth)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            double j = 0;

            try
            {
                a = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                h = Convert.ToDouble(third);
                j = Convert.ToDouble(fourth);

                b = a / (c * h * j * 4.44);
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Same computation as TransformerFluxFromEmf. TransformerFrequencyFromEmf and
        /// TransformerAreaFromEmf compute it as well, differing only in which local holds the
        /// result.
        /// </summary>
        public string TransformerTurnsFromEmf(string first, string second, string third, string fourth)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            double j = 0;

            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                h = Convert.ToDouble(third);
                j = Convert.ToDouble(fourth);

                c = a / (b * h * j * 4.44);
            }
            catch
            {
            }
            return c.ToString();
        }

        public string TransformerFrequencyFromEmf(string first, string second, string third, string fourth)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            double j = 0;

            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                c = Convert.ToDouble(third);
                j = Convert.ToDouble(fourth);

                h = a / (b * c * j * 4.44);
            }
            catch
            {
            }
            return h.ToString();
        }

        public string TransformerAreaFromEmf(string first, string second, string third, string fourth)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            double j = 0;

            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);
                c = Convert.ToDouble(third);
                h = Convert.ToDouble(fourth);

                j = a / (b * c * h * 4.44);
            }
            catch
            {
            }
            return j.ToString();
        }

        /// <summary>
        /// Plain product of three inputs. ReactivePower computes the identical product, so any
        /// further factor has to be passed in as one of the arguments.
        /// </summary>
        public string ActivePower(string first, string second, string third)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;
            

            try
            {
                b = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                h = Convert.ToDouble(third);
                
                a = b * c * h;
            }
            catch
            {
            }
            return a.ToString();
        }

        public string ReactivePower(string first, string second, string third)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;


            try
            {
                b = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                h = Convert.ToDouble(third);

                a = b * c * h;
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// Returns sqrt(first²+second²): "3","4" gives "5". HypotenuseFromLegs computes the same.
        /// </summary>
        public string Magnitude(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            

            try
            {
                b = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                
                a = Math.Sqrt(b * b + c * c);
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// Returns sqrt(first²−second²): "5","3" gives "4". If second is larger in size than first,
        /// the root of a negative gives NaN.
        /// </summary>
        public string LegLengthFromHypotenuse(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;


            try
            {
                a = Convert.ToDouble(first);
                c = Convert.ToDouble(second);

                b = Math.Sqrt(a * a - c * c);
            }
            catch
            {
            }
            return b.ToString();
        }

        public string HypotenuseFromLegs(string first, string second)
        {
            double a = 0;
            double b = 0;
            double c = 0;


            try
            {
                a = Convert.ToDouble(first);
                b = Convert.ToDouble(second);

                c = Math.Sqrt(a * a + b * b);
            }
            catch
            {
            }
            return c.ToString();
        }

        /// <summary>
        /// Returns √3·first·second·third: "1","1","1" gives about 1.732.
        /// </summary>
        public string CalcThreePhasePower(string first, string second, string third)
        {
            double a = 0;
            double b = 0;
            double c = 0;
            double h = 0;

            try
            {
                b = Convert.ToDouble(first);
                c = Convert.ToDouble(second);
                h = Convert.ToDouble(third);

                a = Math.Sqrt(3) * b * c * h;
            }
            catch
            {
            }
            return a.ToString();
        }

        /// <summary>
        /// Multiplies by √3: "100" gives about 173.2. DivideByRootThree undoes it.
        /// </summary>
        public string MultiplyByRootThree(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = a * Math.Sqrt(3);
            }
            catch
            {
            }
            return b.ToString();
        }

        /// <summary>
        /// Divides by √3: "173.205" gives about 100.
        /// </summary>
        public string DivideByRootThree(string value)
        {
            double a = 0;
            double b = 0;

            try
            {
                a = Convert.ToDouble(value);
                b = a / Math.Sqrt(3);
            }
            catch
            {
            }
            return b.ToString();
        }
    }
}
