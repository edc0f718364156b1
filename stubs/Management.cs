// Stand-in for WMI's System.Management.ManagementObject (Mono does not implement it): a logical
// disk's VolumeSerialNumber is the id of the file system that holds the working folder, as eight
// hexadecimal digits like a Windows volume serial.
using Mono.Unix.Native;

namespace System.Management
{
    public class ManagementObject
    {
        private string serial;

        public ManagementObject(string path) { }

        public void Get()
        {
            Statvfs fs;
            Syscall.statvfs(Environment.CurrentDirectory, out fs);
            serial = ((uint)(fs.f_fsid ^ (fs.f_fsid >> 32))).ToString("X8");
        }

        public object this[string property]
        {
            get { return property == "VolumeSerialNumber" ? serial : null; }
        }
    }
}
