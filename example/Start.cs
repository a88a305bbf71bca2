#:project ../src/Barrett_M82.csproj
// Does BepInEx's part: it creates the plugin; Unity wakes it.
new TordaLio.Barrett_M82.Barrett_M82Plugin();
