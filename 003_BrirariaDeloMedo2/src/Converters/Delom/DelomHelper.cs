using Briraria.Delo.Medo2.Converters.Container;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Briraria.Delo.Medo2.Converters.Delom
{
    public static class DelomHelper
    {
        public static documentRegistrationStamp GetRegistrationStampByOrgName(this document delomRoot, string orgName)
        {
            try
            {
                return delomRoot.registrationStamps.FirstOrDefault(stamp => 
                        stamp.registrationInfo.organization.ToLower() == orgName.ToLower());
            }
            catch (Exception)
            {
                throw new Exception(string.Format("Невозможно определить регистрационный штамп организации \"{0}\"", orgName));
            }            
        }

        //получить имена файлов штампов (без дубликатов)
        public static IList<string> GetStampFileNameDistinctList(document delomRoot)
        {
            IList<string> stampNameList = new List<string>();

            foreach (var regStamp in delomRoot.registrationStamps)
            {
                string fileName = regStamp.filename.ToLower();

                if (!stampNameList.Contains(fileName))
                    stampNameList.Add(fileName);
            }

            foreach (var sigStamp in delomRoot.signatureStamps)
            {
                string fileName = sigStamp.filename.ToLower();

                if (!stampNameList.Contains(fileName))
                    stampNameList.Add(fileName);
            }

            return stampNameList;
        }
    }
}
