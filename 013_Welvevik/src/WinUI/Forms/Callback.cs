// The pin-pad/caller-id callback the invoice forms declare as `static Callback callback_pin` and fill
// with `new CIDR.Callback(CIDR_Event)`: the same delegate as the model's CIDR.Callback, named once here
// for every file of the program.
global using Callback = Welvevik.MODEL.DATA.CIDR.Callback;
