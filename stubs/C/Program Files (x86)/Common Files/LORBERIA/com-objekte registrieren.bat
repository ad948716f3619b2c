: stand-in for the installed registration script
echo Registering the COM components
