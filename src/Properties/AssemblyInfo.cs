using System.Runtime.InteropServices;

[assembly: ComVisible(false)]
[assembly: Guid("5f0c7a3e-2b1d-4c8e-9a6f-3d2e1b4c5a60")]
