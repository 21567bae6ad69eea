/*
 * Holds a transaction request as string fields. The constructor fills in defaults: a TRANSACTION
 * event, the INIT operation, POS print settings, an amount of "0", a fixed application id and a
 * random ECR number.
 */
using System;

namespace JalroNia.General.BankPOS
{
    public class GeIdeaTransactionModel
    {
        public GeIdeaTransactionModel()
        {
            Event = "TRANSACTION";
            Operation = "INIT";
            PrintSettings = "POS";
            Amount = 0.ToString();
            AppId = 12345678.ToString();
            // Joins a nine-digit random value (100000000 to 999999998, because the upper bound of
            // Next is exclusive) with a seven-digit one (1111111 to 9999998), so the result is
            // always 16 digits long.
            ECRNumber = new Random().Next(100000000, 999999999).ToString() + new Random().Next(1111111, 9999999).ToString();
        }

        public string  Event { get; set; }
        public string Operation { get; set; }
        public string Amount { get; set; }
        public string PrintSettings { get; set; }
        public string AppId { get; set; }
        public string ECRNumber  { get; set; }
    }
}
