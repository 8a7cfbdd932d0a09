/*
 * Creates scanner drivers inside a separate AppDomain and keeps one cached instance per assembly
 * and type name. Dispose disposes each cached driver and then unloads that domain, after which Get
 * no longer works.
 */
using System;
using System.Collections.Concurrent;

namespace RenleNor.Scanners
{
    public class ScannerDriverFactory : IScannerDriverFactory
    {
        private ConcurrentDictionary<string, IScannerDriver> _drivers;
        private readonly AppDomain _driversDomain;

        public ScannerDriverFactory()
        {
            _drivers = new ConcurrentDictionary<string, IScannerDriver>();
            _driversDomain = AppDomain.CreateDomain("DriversDomain");
        }

        public IScannerDriver Get(string assembly, string driver)
        {
            // The key joins the assembly and type name, so repeated requests for the same pair
            // reuse one instance.
            return _drivers.GetOrAdd(assembly + driver, id => DoCreate(assembly, driver));
        }

        private IScannerDriver DoCreate(string assembly, string driver)
        {
            // If the created type is not an IScannerDriver, the as cast gives null, and that null
            // is cached.
            return _driversDomain.CreateInstanceFromAndUnwrap(assembly, driver) as IScannerDriver;
        }
        
        public void Dispose()
        {
            foreach(var driver in _drivers.Values)
            {
                // A type that is not a driver left a null entry.
                if (driver != null)
                    driver.Dispose();
            }
            _drivers.Clear();
            _drivers = null;
            
            AppDomain.Unload(_driversDomain);
        }
    }
}
