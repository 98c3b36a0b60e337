/* Stand-in for the Windows App SDK runtime loader (Microsoft.WindowsAppRuntime.dll), built for Linux.
   The app's module initializer (Microsoft/Windows/.../AutoInitialize.cs) calls this one function when
   the ZalraVex assembly loads; there is no runtime to load here, so it reports success (S_OK). */
int WindowsAppRuntime_EnsureIsLoaded(void) { return 0; }
