// Unity's part for the scripts in src/, read left to right:
// dotnet run --project example -- [WxH] [key=value ...] Script [field=value ...] [action ...] [Script ...]
return new Stage (System.Console.Out).Run (args) ? 0 : 1;
