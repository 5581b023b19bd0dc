using System.Runtime.CompilerServices;

// The data classes were built into the main program before they became a library of their own;
// some members are internal and the model layer (Welvevik) reads them.
[assembly: InternalsVisibleTo("Welvevik")]
